/*
 * One row in the list of PvP loot opponents. InitItem fills the level, name, grab-probability text
 * and colour, and up to five hero slots from the opponent, then wires ButtonGo's click to
 * OnLootClick. On a click the opponent goes into DataSysPlayBackData.enemyData. A real player
 * while DataSysUser.focus is above zero first needs confirming in a common dialog; otherwise the
 * code goes straight to DoLoot. DoLoot closes the loot list and enters a loot battle.
 * m_OpponentData is the state shared between setup and the click.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
public class LootListItem : MonoBehaviour {
    public GameObject ButtonGo;
    public UILabel LabelLv;
    public UILabel LabelName;
    public UILabel LabelProbablity;
    public UISprite SpriteFrame1;
    public UISprite SpriteFrame2;
    public UISprite SpriteFrame3;
    public UISprite SpriteFrame4;
    public UISprite SpriteFrame5;
    public UISprite SpriteFrameTex1;
    public UISprite SpriteFrameTex2;
    public UISprite SpriteFrameTex3;
    public UISprite SpriteFrameTex4;
    public UISprite SpriteFrameTex5;
    public UISprite SpriteIcon1;
    public UISprite SpriteIcon2;
    public UISprite SpriteIcon3;
    public UISprite SpriteIcon4;
    public UISprite SpriteIcon5;
    /// <summary>
    /// Set by InitItem; OnLootClick reads it from the row found through the clicked button.
    /// </summary>
    private PBViewPVPOpponent m_OpponentData;

    void Awake() {

    }

    void Start() {
    }

    void Update() {
    }

    public void InitItem(PBViewPVPOpponent opponent) {
        m_OpponentData = opponent;
        LabelProbablity.text = GetProbablityStr(opponent.grabProb);
        LabelProbablity.color = GetProbablityColor(opponent.grabProb);
        // The displayed level is one higher than the stored one: a stored level of 9 shows as
        // "Lv.10".
        LabelLv.text = "Lv." + (opponent.userSimple.level + 1).ToString();
        LabelName.text = opponent.userSimple.name;

        // All five icons and frame textures are hidden first, so slots past the hero count stay
        // hidden; with 3 heroes, slots 4 and 5 stay off. SpriteFrame1 to SpriteFrame5 are not
        // hidden here and only get a new sprite name.
        SpriteIcon1.enabled = false;
        SpriteIcon2.enabled = false;
        SpriteIcon3.enabled = false;
        SpriteIcon4.enabled = false;
        SpriteIcon5.enabled = false;

        SpriteFrameTex1.enabled = false;
        SpriteFrameTex2.enabled = false;
        SpriteFrameTex3.enabled = false;
        SpriteFrameTex4.enabled = false;
        SpriteFrameTex5.enabled = false;

        // The switch has cases for indexes 0 to 4 only, so heroes after the fifth are not shown.
        for (var i = 0; i < opponent.heros.heros.Count; i++) {
            PBViewHeroSimple hero = opponent.heros.heros[i];
            // The hero config is looked up by the hero's gid with 0 as the second argument; it
            // supplies the icon and the quality used for the frame texture.
            PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(hero.gid, 0);
            #region [Set hero icon]
            switch (i) {
                case 0:
                    SpriteIcon1.enabled = true;
                    SpriteFrameTex1.enabled = true;

                    SpriteIcon1.spriteName = conf.icon;
                    // The frame sprite comes from the hero's star level, while the frame texture
                    // comes from the configured quality.
                    SpriteFrame1.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(hero.starLevel);
                    SpriteFrameTex1.spriteName = UIUtils.GetBackgroundNameByQuality(conf.hero.quality);
                    break;
                case 1:
                    SpriteIcon2.enabled = true;
                    SpriteFrameTex2.enabled = true;

                    SpriteIcon2.spriteName = conf.icon;
                    SpriteFrame2.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(hero.starLevel);
                    SpriteFrameTex2.spriteName = UIUtils.GetBackgroundNameByQuality(conf.hero.quality);
                    break;
                case 2:
                    SpriteIcon3.enabled = true;
                    SpriteFrameTex3.enabled = true;

                    SpriteIcon3.spriteName = conf.icon;
                    SpriteFrame3.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(hero.starLevel);
                    SpriteFrameTex3.spriteName = UIUtils.GetBackgroundNameByQuality(conf.hero.quality);
                    break;
                case 3:
                    SpriteIcon4.enabled = true;
                    SpriteFrameTex4.enabled = true;

                    SpriteIcon4.spriteName = conf.icon;
                    SpriteFrame4.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(hero.starLevel);
                    SpriteFrameTex4.spriteName = UIUtils.GetBackgroundNameByQuality(conf.hero.quality);
                    break;
                case 4:
                    SpriteIcon5.enabled = true;
                    SpriteFrameTex5.enabled = true;

                    SpriteIcon5.spriteName = conf.icon;
                    SpriteFrame5.spriteName = UIUtils.GetSpriteFrameNameByHeroGrade(hero.starLevel);
                    SpriteFrameTex5.spriteName = UIUtils.GetBackgroundNameByQuality(conf.hero.quality);
                    break;
            }

            #endregion
        }

        // Assigning onClick, rather than adding to it, replaces any earlier handler, so calling
        // InitItem again does not stack clicks.
        UIEventListener.Get(ButtonGo).onClick = OnLootClick;
    }

    /// <summary>
    /// Maps the four known values to localized text keys; any other value returns the literal
    /// "Unknown".
    /// </summary>
    string GetProbablityStr(PBViewPVPOpponent.PBGrabProb prob) {
        if (prob == PBViewPVPOpponent.PBGrabProb.PRIORITY1) {
            return App.Multilanguage.GetMutiText("text_635");
        } else if (prob == PBViewPVPOpponent.PBGrabProb.PRIORITY2) {
            return App.Multilanguage.GetMutiText("text_636");
        } else if (prob == PBViewPVPOpponent.PBGrabProb.PRIORITY3) {
            return App.Multilanguage.GetMutiText("text_637");
        } else if (prob == PBViewPVPOpponent.PBGrabProb.NONE) {
            return App.Multilanguage.GetMutiText("text_665");
        }
        return "Unknown";
    }

    Color GetProbablityColor(PBViewPVPOpponent.PBGrabProb prob) {
        if (prob == PBViewPVPOpponent.PBGrabProb.PRIORITY1) {
            // The red and green channels here are 0–255 values divided by 255f to fit Unity's 0–1
            // range, so 188 becomes about 0.737.
            return new Color(188f / 255f, 43f / 255f, 1f);
        } else if (prob == PBViewPVPOpponent.PBGrabProb.PRIORITY2) {
            return new Color(40f / 255f, 169f / 255f, 225f / 255f);
        } else if (prob == PBViewPVPOpponent.PBGrabProb.PRIORITY3) {
            return new Color(111f / 255f, 225 / 255f, 93f / 255f);
        } else if (prob == PBViewPVPOpponent.PBGrabProb.NONE) {
            // NONE and any unmatched value both give white.
            return new Color(1, 1, 1);
        }

        return new Color(1, 1, 1);
    }

    /// <summary>
    /// Maps quality 1 to 4 to a panel sprite name; any other quality gives an empty string.
    /// </summary>
    string GetQIcon(int quality) {
        string iconName = string.Empty;
        if (quality == 1) {
            iconName = "panel_white";
        } else if (quality == 2) {
            iconName = "panel_green";
        } else if (quality == 3) {
            iconName = "panel_blue";
        } else if (quality == 4) {
            iconName = "panel_purple";
        }

        return iconName;
    }

    public void OnLootClick(GameObject go) {
        // go is the clicked button, so the row is found through the button's parent. This assumes
        // ButtonGo is a direct child of the row.
        GameObject lootItem = go.transform.parent.gameObject;
        LootListItem lootListItem = lootItem.GetComponent<LootListItem>();

        // Set before both branches, so the battle sees this opponent whether it starts now or
        // after the dialog.
        DataSysPlayBackData.enemyData = lootListItem.m_OpponentData;

        // Robots, or a focus of zero or less, skip the dialog and loot at once.
        if (lootListItem.m_OpponentData.userSimple.isRobot == false && DataSysUser.focus > 0) {
            UICommon.ShowCommonDlg(App.Multilanguage.GetMutiText("text_873"), true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, App.Multilanguage.GetMutiText("text_13"), OnConfirmBattle, null, null);
        } else {
            DoLoot();
        }
    }

    public void OnConfirmBattle(bool bConfirm) {
        // The dialog is closed on either answer; the loot runs only on confirm.
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
        if (bConfirm) {
            DoLoot();
        }
    }

    void DoLoot() {
        // If the active newbie guide step points at this row's icon path, the guide moves on as
        // the row is used.
        if (App.CurGame.NewbieGuideManager.CurrentGuide != null) {
            if (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Region/Grid/Item(Clone)/icon") {
                App.CurGame.NewbieGuideManager.NextStep();
            }
        }

        // An open artifact synthesis frame gets to cache its stack before the battle starts.
        if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME)) {
            ArtifactSynthesisFrame.ins.CacheStack();
        }

        // The loot list frame is flagged as temporarily closed before it is deactivated and the
        // frame store is pushed.
        App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.LOOT_LIST_FRAME).IsTempClose = true;

        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOOT_LIST_FRAME, false);
        App.CurGame.GUIFrameMgr.PushStoreFrame();

        // Loot battles start with the special-effect field at -1L, which overwrites any value an
        // earlier battle left.
        Battle3DState.battleInstanceSpecicalEffect = -1L;
        Battle3DState.EnterBattle(Battle3DState.EBattleType.eLoot, false, false);
    }
}
