/*
 * Fills one row of an adventure level list from an InstanceLevelConfig. SetData stores the config,
 * a bit field and a row index, then calls RefreshUI. RefreshUI sets the title, the required level,
 * the difficulty text, the background, the lock state and the boss sprites. A row is either locked
 * by player level, not yet opened in adventure progress, or playable with the fight button shown.
 * OnGoButton first prepares the artifact list frame to be returned to if it is active. It then
 * opens the level info frame on this row's config.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;

public class AdventureListItem : MonoBehaviour {
    #region Constants
    const int DIFFICULT_CNT_I = 7;
    #endregion

    #region Prefeb properties
    public UILabel TitleLabel;
    public UILabel OpenLevelLabel;
    public UILabel DifficultLabel;
    public UISprite BossIcon;
    public UISprite BossFrame;
    public UISprite BossBg;
    public UIButton GoFightButton;
    public GameObject LockGroupObj;
    public GameObject UnopenLabelObj;
    public GameObject[] BackgroundObjs;
    #endregion
    InstanceLevelConfig m_Config;
    int m_DifficultBits;
    int m_Index;

    /// <summary>
    /// Built on first read because it needs the multilanguage texts. Slots 0 and 5 hold empty
    /// strings.
    /// </summary>
    static string[] sm_Difficults;
    static string[] DIFFICULT_TEXTS {
        get {
            if (sm_Difficults == null) {
                sm_Difficults = new string[] {string.Empty, App.Multilanguage.GetMutiText("text_470"), 
                    App.Multilanguage.GetMutiText("text_471"), 
                    App.Multilanguage.GetMutiText("text_472"), 
                    App.Multilanguage.GetMutiText("text_898"), 
                    string.Empty, 
                    App.Multilanguage.GetMutiText("text_899"), 
                    App.Multilanguage.GetMutiText("text_900")}; 
            }
            return sm_Difficults;
        }
    }

    /// <summary>
    /// Returns the positions of the set bits, lowest first. 10 (binary 1010) gives [1, 3], and 0 or
    /// any negative value gives an empty list.
    /// </summary>
    static List<int> GenerateDifficultList(int difficultBits) {
        List<int> result = new List<int>();
        int shiftCnt = 0;
        while(difficultBits > 0) {
            if ((difficultBits & 1) != 0) {
                result.Add(shiftCnt);
            }
            difficultBits >>= 1;
            shiftCnt++;
        }
        return result;
    }

    void RefreshUI() {
        int instanceIndex = App.CurGame.ConfigManager.InstanceConfig.GetInstanceIndex(m_Config.InstanceId);
        // The instance index is zero-based, so the first instance is shown as 1 in the "text_972"
        // format.
        TitleLabel.text = string.Format(App.Multilanguage.GetMutiText("text_972"), (instanceIndex+1)) + " " + App.CurGame.ConfigManager.InstanceConfig.GetInstanceName(m_Config.InstanceId);
        // Shows FbLimit + 1, while the lock below applies only when the player level is below
        // FbLimit.
        OpenLevelLabel.text = (m_Config.FbLimit+1).ToString();
        DifficultLabel.text = string.Format(App.Multilanguage.GetMutiText("text_973"), m_Config.LevelIndex);

        // m_Index picks one of two backgrounds and hides the other, so it must be 0 or 1.
        BackgroundObjs[m_Index].SetActive(true);
        BackgroundObjs[1-m_Index].SetActive(false);

        // Set the data status
        var userDs = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var adventureDs = (DataSysAdventure) App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        // The player-level lock is checked first. Adventure progress is consulted only when the
        // player level is high enough, so at most one of the two lock displays is active.
        var levelLocked = userDs.MainUser.level < m_Config.FbLimit;
        var instanceLocked = !levelLocked && adventureDs.IsLevelLocked(m_Config.Id);

        GoFightButton.gameObject.SetActive(!levelLocked && !instanceLocked);
        LockGroupObj.SetActive(levelLocked);
        UnopenLabelObj.SetActive(instanceLocked);

        BossIcon.spriteName = m_Config.MonsterIcon;
        // Any type other than GREEN or BLUE falls through to the purple sprites; the same holds
        // for the background below.
        BossFrame.spriteName = m_Config.Type == com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.GREEN ? "panel_green" : 
            (m_Config.Type == com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.BLUE ? "panel_blue" : "panel_purple");
        BossBg.spriteName = m_Config.Type == com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.GREEN ? "icon_lvdi" : 
            (m_Config.Type == com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.BLUE ? "icon_landi" : "icon_zidi");
    }

    public void SetData(InstanceLevelConfig config, int inst, int index) {
        m_Config = config;
        m_DifficultBits = inst;
        m_Index = index;
        RefreshUI();
    }

    public void OnGoButton() {
        // Runs before the info frame opens, and only when the artifact list frame is active.
        if (App.CurGame.GUIFrameMgr.IsActive(LittleEmpire2.GameLogic.UI.GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME)) {
            var wrapFrame = (ArtifactAdventureListFrame)App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME);
            wrapFrame.PrepareInstanceBack();
        }
        var levelInfoFrame = (AdventureLevelInfoFrame) App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
        levelInfoFrame.LevelConfig = m_Config;
        App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
    }
}
