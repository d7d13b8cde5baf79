/*
 * Shows one adventure level as a map node. SetData stores the level id, and RefreshUI reads the
 * level config and the player's adventure data to set the name, frame, lock and question marks,
 * star row and first-play indicator. PlayStarAnimation and PlayUnlockAnimation drive the node's
 * tweeners. m_PlayingUnlockAnimation keeps the lock visible and the indicator transparent across
 * refreshes until OnUnlockAnimationFinish clears it. OnClick opens the level info frame for
 * unlocked levels and advances a newbie guide step whose arrow points into the level canvas.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2;

public class AdventureLevelButton : MonoBehaviour {
    #region Constants
    const float STAR_ANIMATION_START_ALPHA_F = 0.5f;
    const float STAR_ANIMATION_INTERVAL_F = 0.5f;
    const float STAR_INTERVAL_X_F = 14f;
    #endregion

    public UILabel LevelLabel;
    public UISprite AvatarSprite;
    public UISprite FrameSprite;
    public UISprite BackgroundSprite;
    public GameObject LockObj;
    public GameObject QuestionObj;
    public GameObject IndicatorObj;
    public GameObject IndicatorEffectObj;
    public UISprite[] Stars;
    public GameObject StarGroupObj;

    /// <summary>
    /// Maps the level type to a frame sprite. A type missing from this map makes RefreshUI throw
    /// KeyNotFoundException.
    /// </summary>
    static Dictionary<com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType, string> BG_MAP
        = new Dictionary<com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType, string>() {
            { com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.GREEN, "fbktong"},
            { com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.BLUE, "fbkyin"},
            { com.zenmera.highlordserver.proto.config.PBInstanceConf.PBInstanceType.PURPLE, "fbkjin"},
        };
    int m_Level;
	bool m_PlayingUnlockAnimation = false;

    #region Properties
    public int LevelLogicId {
        get {
            return m_Level;
        }
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Fades in stars offset through offset+count-1, each delayed 0.5 s more than the one before.
    /// With offset 1 and count 2, star 1 starts at 0.5 s and star 2 at 1.0 s. Indices past the end
    /// of Stars are ignored.
    /// </summary>
    public void PlayStarAnimation(int offset, int count) {
        for (int i = offset; i < offset+count && i < Stars.Length; i++) {
            var star = Stars[i];
            star.gameObject.SetActive(true);
            star.alpha = 0;

            var tweeners = Stars[i].GetComponents<UITweener>();
            foreach (var t in tweeners) {
                t.delay = STAR_ANIMATION_START_ALPHA_F + STAR_ANIMATION_INTERVAL_F * (i-offset);
                t.PlayForward();
            }
        }
    }

	/// <summary>
	/// Hides the indicator and shows the lock directly. The flag then makes later RefreshUI calls
	/// keep that state until OnUnlockAnimationFinish.
	/// </summary>
	public void PlayUnlockAnimation() {
		IndicatorObj.GetComponent<UISprite>().alpha = 0;
		m_PlayingUnlockAnimation = true;
		LockObj.SetActive(true);
		var tweeners = LockObj.GetComponents<UITweener>();
		foreach (var t in tweeners) {
			t.PlayForward();
		}
	}

	/// <summary>
	/// Only clears the flag and hides the lock. The indicator's alpha comes back on the next
	/// RefreshUI.
	/// </summary>
	public void OnUnlockAnimationFinish() {
		m_PlayingUnlockAnimation = false;
		LockObj.SetActive(false);
	}

    public void SetData(int level) {
        m_Level = level;
        RefreshUI();
    }
    #endregion

    void RefreshUI() {
        var adventureDs = (DataSysAdventure)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure));
        var config = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(m_Level);
        LevelLabel.text = App.Multilanguage.GetMutiText(config.Name);
        FrameSprite.spriteName = BG_MAP[config.Type];
        bool isLocked = adventureDs.IsLevelLocked(m_Level);

        StarGroupObj.SetActive(!isLocked);

        // The lock stays visible during the unlock animation even though the level is already
        // unlocked.
        LockObj.SetActive(isLocked || m_PlayingUnlockAnimation);
        LevelLabel.gameObject.SetActive(!isLocked);
        QuestionObj.SetActive(isLocked);

        AvatarSprite.spriteName = config.MonsterIcon;

		if (!m_PlayingUnlockAnimation)
		{
        	IndicatorObj.GetComponent<UISprite>().alpha = 1;
		}

        int rank = adventureDs.GetLevelRank(m_Level);
        // Centres a row of up to three stars: each missing star shifts the group 14 units right. A
        // two-star level sits at x = 14 and a one-star level at x = 28.
        float groupX = (3-config.XingShu) * STAR_INTERVAL_X_F;
        StarGroupObj.transform.localPosition = new Vector3(groupX, StarGroupObj.transform.localPosition.y, 0);
        for (int i = 0; i < Mathf.Min(config.XingShu, Stars.Length); i++) {
            Stars[i].gameObject.SetActive(true);
            // Stars below the rank get the lit sprite and the rest the grey one. For example, rank
            // 2 on a three-star level gives two lit and one grey.
            Stars[i].spriteName = i < rank ? "icon_pve_level" : "icon_pve_level_gray";
        }
        // Hides the stars beyond the level's own star count.
        for (int i = config.XingShu; i < Stars.Length; i++) {
            Stars[i].gameObject.SetActive(false);
        }

        // The indicator marks an unlocked level with no stars earned yet.
        bool indicatorActive = rank==0 && !isLocked;
        IndicatorObj.SetActive(indicatorActive);
        if (IndicatorEffectObj != null) {
            IndicatorEffectObj.SetActive(indicatorActive);
            if (indicatorActive) {
                IndicatorEffectObj.particleSystem.Play(true);
            }
        }
    }

    void OnClick() {
        var adventureDs = (DataSysAdventure)(App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure));
        // Clicks are ignored on locked levels and while the info frame's unlock animation is
        // showing.
        if (!adventureDs.IsLevelLocked(m_Level) && !AdventureLevelInfoFrameWrapper.IsShowingUnlockAni) {
            var levelInfoFrame = (AdventureLevelInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
            levelInfoFrame.LevelConfig = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(m_Level);
            App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);

            // Advances the newbie guide only when its current arrow targets something under the
            // level canvas.
            if (App.CurGame.NewbieGuideManager.CurrentGuide != null
                && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename != null
                && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename.Contains("UI Root/LevelCanvas/")) {
                    App.CurGame.NewbieGuideManager.NextStep();
            }
        } else {
            Logger.Log(string.Format("Locked level node {0} is clicked.", GetInstanceID()));
        }
    }
}
