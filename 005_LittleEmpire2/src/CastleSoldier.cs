/*
 * Fills one soldier slot in the castle view and opens a soldier detail popup when clicked. A
 * positive gid fills the name, level, count and portrait; zero or below turns the slot into an
 * empty placeholder. The count comes from the crusade's own soldier list while the crusade frame
 * is open on a started stage, and from the warrior data system otherwise. OnClick uses the stored
 * SoldierId, builds a SoldierRecruitmentInfo and sends it as a SoldierItemInfoMsg.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

public class CastleSoldier : MonoBehaviour
{

    public int SoldierId;
    public GameObject NameLabel;
    public GameObject LevelLabel;
    public GameObject NumLabel;
    public GameObject Icon;
    public GameObject LvIcon;
    public GameObject NumIcon;

    // Use this for initialization
    void Start()
    {

    }


    // Update is called once per frame
    void Update()
    {

    }

    void InitCastleSoldier(int warriorGid)
    {
        SoldierId = warriorGid;
        // Zero or negative gids hide the level and count icons and blank every label and the
        // portrait.
        if (warriorGid > 0)
        {
            LvIcon.SetActive(true);
            NumIcon.SetActive(true);

            PBWarriorConf pbWarriorConf = (PBWarriorConf)App.CurGame.ConfigManager.GetWarriorConf(warriorGid, 0);

            UILabel componet = NameLabel.GetComponent<UILabel>();
            componet.text = App.Multilanguage.GetMutiText(pbWarriorConf.nameId);

            DataSysWarrior m_DataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

            componet = NumLabel.GetComponent<UILabel>();

            DataSysUser m_DataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBViewCrusade m_Crusade = m_DataSysUser.MainUser.crusade;
            // Crusade counts apply only when the crusade frame is active, a crusade exists and its
            // currentStage is not 0.
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.CRUSADE_FRAME) && m_Crusade != null && m_Crusade.currentStage != 0)
            {
                // soldiers is a flat list of gid/count pairs, hence the step of 2. For [101, 5,
                // 102, 9] and gid 102, the label shows 9. A gid that is not in the list leaves the
                // label unchanged.
                for (int i = 0; i < m_Crusade.soldiers.Count; i += 2)
                {
                    if (warriorGid == m_Crusade.soldiers[i])
                    {
                        componet.text = m_Crusade.soldiers[i + 1].ToString();
                        break;
                    }
                }

            }
            else
            {
                componet.text = m_DataSysWarrior.GetSoldierCount(warriorGid).ToString();
            }

            componet = LevelLabel.GetComponent<UILabel>();
            // The level is one-based on screen, so product level 0 shows Lv1.
            componet.text = "Lv" + (m_DataSysWarrior.GetSoldierProductLevel(warriorGid) + 1).ToString();

            UISprite headImage = Icon.GetComponent<UISprite>();
            PBWarriorConf dbWarriorConf = (PBWarriorConf)App.CurGame.ConfigManager.GetWarriorConf(warriorGid, 0);
            headImage.spriteName = dbWarriorConf.icon;
        }
        else
        {
            LvIcon.SetActive(false);
            NumIcon.SetActive(false);
            
            UILabel componet = NameLabel.GetComponent<UILabel>();
            componet.text = String.Empty;
            DataSysWarrior m_DataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            componet = NumLabel.GetComponent<UILabel>();
            componet.text = String.Empty;

            componet = LevelLabel.GetComponent<UILabel>();
            componet.text = String.Empty;
            UISprite headImage = Icon.GetComponent<UISprite>();
            headImage.spriteName = String.Empty;
        }

    }

    void OnClick()
    {
        // Empty slots, with SoldierId 0 or below, ignore clicks.
        if (SoldierId>0)
        {
            SoldierItemInfoMsg m_PopMsg = new SoldierItemInfoMsg(typeof(SoldierItemInfoMsg).Name);

            SoldierRecruitmentInfo m_SoldierRecruitmentInfo = new SoldierRecruitmentInfo();
            m_SoldierRecruitmentInfo.ProductionId = SoldierId;
            PBWarriorConf warriorConfig = (PBWarriorConf)App.CurGame.ConfigManager.GetWarriorConf(SoldierId, 0);

            DataSysWarrior m_DataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            // The popup uses the data system count even when the slot showed a crusade count.
            m_SoldierRecruitmentInfo.SoldierCount = m_DataSysWarrior.GetSoldierCount(SoldierId);

            m_SoldierRecruitmentInfo.ProductionLevel = m_DataSysWarrior.GetSoldierProductLevel(SoldierId);

            m_SoldierRecruitmentInfo.Population = warriorConfig.population;

            m_SoldierRecruitmentInfo.Name = App.Multilanguage.GetMutiText(warriorConfig.nameId);

            // Cost and time come from the production config under the first building type, falling
            // back to the second when the first has none. If neither matches, CostGold and UseTime
            // keep their defaults.
            PBBuildingProductionConf _production = App.CurGame.ConfigManager.GetBuildingProductionConf(10000008, m_SoldierRecruitmentInfo.ProductionLevel, SoldierId);
            if (_production != null)
            {
                m_SoldierRecruitmentInfo.CostGold = App.CurGame.ConfigManager.GetCostGold(_production);
                m_SoldierRecruitmentInfo.UseTime = _production.useTime;
            }
            else
            {
                _production = App.CurGame.ConfigManager.GetBuildingProductionConf(10000010, m_SoldierRecruitmentInfo.ProductionLevel, SoldierId);
                if (_production != null)
                {
                    m_SoldierRecruitmentInfo.CostGold = App.CurGame.ConfigManager.GetCostGold(_production);
                    m_SoldierRecruitmentInfo.UseTime = _production.useTime;
                }
            }
            m_PopMsg.soldierInfo = m_SoldierRecruitmentInfo;

            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(m_PopMsg);
        }
        
    }
}
