/*
 * Draws one combination entry on the hero information screen for a config gid, which may name a
 * hero artifact, a hero team, or both. InitComponentItem first blanks all six icon slots, then
 * fills them from whichever configs exist. Active status is checked against
 * HeroInformationFrame.Hero through the warrior data system. An artifact fills only the Equip
 * slot; a team fills slots 1 to 5 with its heroes in list order. Inactive entries gray GroupBack1
 * and the description.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;

public class ComponentItem : MonoBehaviour
{
    private int Gid;
    public UILabel Name;
    public UILabel Desc;

    public UISprite EquipIcon;
    public UISprite EquipLevel;
    public UISprite EquipBack;

    public UISprite Icon1;
    public UISprite Level1;
    public UISprite Back1;

    public UISprite Icon2;
    public UISprite Level2;
    public UISprite Back2;
    
    public UISprite Icon3;
    public UISprite Level3;
    public UISprite Back3;

    public UISprite Icon4;
    public UISprite Level4;
    public UISprite Back4;
    
    public UISprite Icon5;
    public UISprite Level5;
    public UISprite Back5;

    public UISprite GroupBack1;
    public UISprite GroupBack2;
	// Use this for initialization
	void Start () 
	{
	
	}

	
	// Update is called once per frame
	void Update () 
	{
	
	}

    void InitComponentItem(int Gid)
    {
        this.Gid = Gid;

        // Clearing every sprite first means that an item set up again with fewer heroes, or with a
        // gid that has no config, shows empty slots rather than earlier icons.
        EquipIcon.spriteName = string.Empty;
        EquipLevel.spriteName = string.Empty;
        EquipBack.spriteName = string.Empty;

        Icon1.spriteName = string.Empty;
        Level1.spriteName = string.Empty;
        Back1.spriteName = string.Empty;

        Icon2.spriteName = string.Empty;
        Level2.spriteName = string.Empty;
        Back2.spriteName = string.Empty;

        Icon3.spriteName = string.Empty;
        Level3.spriteName = string.Empty;
        Back3.spriteName = string.Empty;

        Icon4.spriteName = string.Empty;
        Level4.spriteName = string.Empty;
        Back4.spriteName = string.Empty;

        Icon5.spriteName = string.Empty;
        Level5.spriteName = string.Empty;
        Back5.spriteName = string.Empty;

        DataSysWarrior m_DataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

        PBHeroArtifactConf artifactConfig = (PBHeroArtifactConf)App.CurGame.ConfigManager.GetHeroArtifactConf(this.Gid);
        // The artifact and team lookups are independent; if both exist, the team block runs last
        // and its name, description and colors win.
        if (artifactConfig != null)
        {
            // Active status is judged for the hero currently shown on HeroInformationFrame.
            bool m_Active = m_DataSysWarrior.IsActiveCompositeId(HeroInformationFrame.Hero, Gid);

            if (m_Active == false)
            {
                GroupBack1.color = UnityEngine.Color.gray;
                Desc.color = UnityEngine.Color.gray;
            }
            else
            {
                GroupBack1.color = UnityEngine.Color.white;
                Desc.color = UnityEngine.Color.white;
            }

            Name.text = LittleEmpire2.App.Multilanguage.GetMutiText(artifactConfig.nameId);
            Desc.text = LittleEmpire2.App.Multilanguage.GetMutiText(artifactConfig.discriptionId);

            PBArtifactConf artifactConf = (PBArtifactConf)App.CurGame.ConfigManager.GetArtifactConf(artifactConfig.itemId);

            // Without an artifact item config, the name and description still show but the Equip
            // slot stays blank.
            if (artifactConf != null)
            {
                EquipIcon.spriteName = artifactConf.icon;
                // Quality picks both the frame sprite and the background sprite through UIUtils.
                EquipLevel.spriteName = UIUtils.GetSpriteNameByQuality(artifactConf.quality);
                EquipBack.spriteName = UIUtils.GetBackgroundNameByQuality(artifactConf.quality);
            }        
        }

        PBHeroTeamConf heroComposite = (PBHeroTeamConf)App.CurGame.ConfigManager.GetHeroTeamConf(Gid);
        if (heroComposite != null)
        {
            // Team entries use IsActiveTeamId, while artifact entries above use
            // IsActiveCompositeId.
            bool m_Active =  m_DataSysWarrior.IsActiveTeamId(HeroInformationFrame.Hero, Gid);

            if (m_Active == false)
            {
                GroupBack1.color = UnityEngine.Color.gray;
                Desc.color = UnityEngine.Color.gray;
            }
            else
            {
                GroupBack1.color = UnityEngine.Color.white;
                Desc.color = UnityEngine.Color.white;
            }

            Name.text = LittleEmpire2.App.Multilanguage.GetMutiText(heroComposite.nameId);
            Desc.text = LittleEmpire2.App.Multilanguage.GetMutiText(heroComposite.discriptionId);

            // Index maps list position to slot: position 0 fills Icon1 and position 4 fills Icon5.
            // A sixth or later hero is counted but drawn nowhere.
            int Index = 0;
            foreach (int WarriorId in heroComposite.heroId)
            {
                PBWarriorConf warriorConf = (PBWarriorConf)App.CurGame.ConfigManager.GetHeroConf(WarriorId, 0);
                // A missing hero config shows a message box and stops, leaving this slot and later
                // slots blank from the clearing step.
                if (warriorConf == null)
                {
                    UICommon.ShowMessageBox("HeroConf is null");
                    return;
                }

                if (Index == 0)
                {
                    Icon1.spriteName = warriorConf.icon;
                    // Every team slot uses the grade 0 frame and background.
                    Level1.spriteName = (UIUtils.GetSpriteFrameNameByHeroGrade(0));
                    Back1.spriteName = (UIUtils.GetSpriteBackgroundNameByHeroGrade(0));
                }
                else if (Index == 1)
                {
                    Icon2.spriteName = (warriorConf.icon);
                    Level2.spriteName = (UIUtils.GetSpriteFrameNameByHeroGrade(0));
                    Back2.spriteName = (UIUtils.GetSpriteBackgroundNameByHeroGrade(0));
                }
                else if (Index == 2)
                {
                    Icon3.spriteName = (warriorConf.icon);
                    Level3.spriteName = (UIUtils.GetSpriteFrameNameByHeroGrade(0));
                    Back3.spriteName = (UIUtils.GetSpriteBackgroundNameByHeroGrade(0));
                }
                else if (Index == 3)
                {
                    Icon4.spriteName = (warriorConf.icon);
                    Level4.spriteName = (UIUtils.GetSpriteFrameNameByHeroGrade(0));
                    Back4.spriteName = (UIUtils.GetSpriteBackgroundNameByHeroGrade(0));
                }
                else if (Index == 4)
                {
                    Icon5.spriteName = (warriorConf.icon);
                    Level5.spriteName = (UIUtils.GetSpriteFrameNameByHeroGrade(0));
                    Back5.spriteName = (UIUtils.GetSpriteBackgroundNameByHeroGrade(0));
                }
                Index++;
            }
        }

    }


}
