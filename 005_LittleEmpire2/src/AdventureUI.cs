/*
 * Drives the adventure screen's overlay. It manages red-dot indicators for mail, main and daily
 * tasks, the bag, elite battles and heroes, plus the switch between normal and elite mode. The
 * component sets the static Instance when constructed and clears it on destroy. Switching is a
 * two-phase fade. OnModeBtnClick fades a mask in, then OnSwitchingAnimationFinish flips the
 * chapter state's mode, refreshes labels and fog, and fades the mask back out. User data and mail
 * changes reach the indicators through handlers hooked in Start and OnEnable.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Multilanguage;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;

public class AdventureUI : MonoBehaviour
{
    private const string EXPLORING_BUTTON_NORMAL_SPRITE = "icon_drawing05";
    private const string EXPLORING_BUTTON_ELITE_SPRITE = "icon_drawing06";

    public GameObject NewMailIndicator;
    public GameObject NewTaskIndicator;
    public GameObject EliteBattleIndicator;
    public GameObject NewDailyTaskIndicator;
    public GameObject BagIndicator;
    public GameObject IndicatorHeroToBattle;

    public GameObject SwitchingMaskObj;
    public UIButton ModeButton;
    public UILabel ModeLabel;
    public UILabel EliteChallengeCountLabel;

    /// <summary>
    /// Fog colours by mode: index 0 (blue) for normal, index 1 (purple) for elite. RefreshScene
    /// reads them.
    /// </summary>
    private readonly Color[] sceneColors =
    {
        new Color(73f/255, 153f/255, 254f/255),
        new Color(191f/255, 88f / 255, 255f/255)
    };

    private DataSysUser userData;
    /// <summary>
    /// Recomputed only by RefreshModeUI and false until the first call.
    /// </summary>
    private bool normalMode;

    private static AdventureUI _instance;

    /// <summary>
    /// Instance is set on construction, not in Awake. OnDestroy sets it back to null even if
    /// another instance was constructed later.
    /// </summary>
    public AdventureUI()
    {
        Instance = this;
    }

    public static AdventureUI Instance
    {
        get { return _instance; }
        private set { _instance = value; }
    }

    void Start()
    {
        userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        userData.Change += OnDataChange;

        GUIFrameBuilder.TransformLanguage(gameObject);
        RefreshModeUI();
    }

    void OnEnable()
    {
        // The mail handler is hooked only while enabled, so MailController.Instance must exist by
        // then.
        MailController.Instance.Changed += OnMailChange;

        RefreshNewMailIndicator();
        RefreshBagIndicator();
    }

    void OnDisable()
    {
        MailController.Instance.Changed -= OnMailChange;
    }

    void OnDestroy()
    {
        Instance = null;
        if (userData != null)
        {
            userData.Change -= OnDataChange;
        }
    }

    private void OnDataChange(DataSysUser user)
    {
        // Only elite mode refreshes on user data changes, and only while shown in the hierarchy.
        if (!normalMode && gameObject.activeInHierarchy)
        {
            RefreshModeUI();
        }
    }

    public void RefreshModeUI()
    {
        var state = App.CurGame.GameStateMgr.CurrentState as AdventureChapterState;
        // Any current state that is not an AdventureChapterState counts as normal.
        normalMode = state == null || state.Mode == AdventureChapterState.AdventureMode.Normal;
        ModeLabel.text = App.Multilanguage.GetMutiText(normalMode ? "text_1066" : "text_1065");

        var eliteChapterData = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        var curUsedChallengeCount = eliteChapterData.GetLevelCount(0);
        // Remaining challenges are eliteInstanceDayCount minus GetLevelCount(0), for example 5 - 2
        // = 3. At zero or below the elite indicator stays off, and the label still shows the raw
        // number.
        var challengeCount = App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceDayCount - curUsedChallengeCount;
        var userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

        // Needs normal mode, at least one challenge left, and a user level of at least
        // eliteInstanceOpenLevel.
        EliteBattleIndicator.SetActive(normalMode && challengeCount > 0 && userData.MainUser.level >= App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceOpenLevel);

        EliteChallengeCountLabel.gameObject.SetActive(!normalMode);
        EliteChallengeCountLabel.text = App.Multilanguage.GetMutiText("text_552") + challengeCount;

        BagIndicator.SetActive(MainUIFrame.NeedShowBagIndicator);
    }

    private void RefreshScene()
    {
        RenderSettings.fogColor = sceneColors[normalMode ? 0 : 1];
    }

    public void RefreshHeroToBattleIndicator()
    {
        // Starts hidden. It turns on if any hero at home has its indicator flag set, or if fewer
        // heroes are at home than the level's activeCount, for example 3 at home against an
        // activeCount of 5.
        IndicatorHeroToBattle.SetActive(false);
        var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        var levelConf = App.CurGame.ConfigManager.GetUserLevelConf(user.MainUser.level);
        int activeCount = 0;
        foreach (var hero in user.MainUser.heroes)
        {
            if (hero.heroState == (int)HeroState.HERO_STATE_ON_HOME)
            {
				if (HeroToBattleFrameWrapper.GetIndicatorFlag(hero))
				{
					IndicatorHeroToBattle.SetActive(true);
				}
                activeCount++;
            }
        }
        if (activeCount < levelConf.activeCount)
        {
            IndicatorHeroToBattle.SetActive(true);
        }
    }

    public void RefreshTaskIndicator()
    {
        // Shown if any main task is complete. The loop does not stop at the first match.
        NewTaskIndicator.SetActive(false);
        var taskListData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.TaskList) as DataSysTaskList;
        foreach (var item in taskListData.Tasks.Values)
        {
            if (item.taskType == (int)TaskType.TaskTypeMain && item.Task.status == (int)TaskStat.TaskStatComplete)
            {
                NewTaskIndicator.SetActive(true);
            }
        }
    }

    public void RefreshDailyTaskIndicator()
    {
        // The daily indicator is optional, and nothing is touched when it is unassigned.
        if (NewDailyTaskIndicator != null)
        {

            NewDailyTaskIndicator.SetActive(false);
            var taskListData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.TaskList) as DataSysTaskList;
            foreach (var item in taskListData.DailyTasks.Values)
            {
                if (item.taskType == (int)TaskType.TaskTypeDaily && item.DailyTask.status == (int)TaskStat.TaskStatComplete)
                {
                    NewDailyTaskIndicator.SetActive(true);
                }
            }
        }
    }

    public void OnModeBtnClick()
    {
        var userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        // Below eliteInstanceOpenLevel only a toast appears, formatted with eliteInstanceOpenLevel
        // + 1.
        if (userData.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceOpenLevel)
        {
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_1018"),
                    (App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceOpenLevel + 1)));
        }
        else
        {
            SwitchingMaskObj.SetActive(true);
            // Alpha starts at 0 so the forward tween fades the mask in. OnSwitchingAnimationFinish
            // tells the forward end from the reverse end by this alpha.
            SwitchingMaskObj.GetComponent<UISprite>().alpha = 0f;
            SwitchingMaskObj.GetComponent<UITweener>().PlayForward();
        }
    }

    public void OnSwitchingAnimationFinish()
    {

        var tweenAlpha = SwitchingMaskObj.GetComponent<UISprite>();
        // Above 0.5 means the fade-in just ended, so the mode switches under the opaque mask and
        // the mask fades out. Otherwise the fade-out ended and the mask is hidden.
        var alpha = tweenAlpha.alpha > 0.5f;

        if (alpha)
        {
            Logger.LogCyan("Mode switching: " + (normalMode ? "on" : "off"));
            var state = App.CurGame.GameStateMgr.CurrentState as AdventureChapterState;
            if (state != null)
            {
                // normalMode still holds the old mode here, so the state flips to the other mode
                // before RefreshModeUI recomputes normalMode.
                state.SwitchMode(normalMode ? AdventureChapterState.AdventureMode.Elite : AdventureChapterState.AdventureMode.Normal);
                RefreshModeUI();
                RefreshScene();
                // Runs InvalidateUI by name 0.1 seconds later.
                Invoke("InvalidateUI", 0.1f);
            }
            SwitchingMaskObj.GetComponent<UITweener>().PlayReverse();
        }
        else
        {
            SwitchingMaskObj.SetActive(false);
        }
    }

    private void InvalidateUI()
    {
        // Turning the parent off and on fires OnDisable and OnEnable on its components. For this
        // one, that unhooks and rehooks mail and refreshes the mail and bag indicators.
        transform.parent.gameObject.SetActive(false);
        transform.parent.gameObject.SetActive(true);
    }

    private void OnMailChange(object sender, System.EventArgs e)
    {
        RefreshNewMailIndicator();
    }

    void RefreshNewMailIndicator()
    {
        if (NewMailIndicator != null)
        {
            NewMailIndicator.SetActive(MailController.Instance.ShouldShowIndicator());
        }
    }

    void RefreshBagIndicator()
    {
        if (BagIndicator != null)
        {
            BagIndicator.SetActive(MainUIFrame.NeedShowBagIndicator);
        }
    }

    public void OnClickBagButton()
    {
        // Clears the shared static flag, so every reader of NeedShowBagIndicator sees the bag as
        // seen.
        MainUIFrame.NeedShowBagIndicator = false;

        if (BagIndicator != null)
        {
            BagIndicator.SetActive(MainUIFrame.NeedShowBagIndicator);
        }
    }
}

/// <summary>
/// Task kinds and states as the task list compares them (TaskListFrame: type 1 main, 2 daily;
/// status 1 complete and not yet claimed).
/// </summary>
public enum TaskType
{
    TaskTypeMain = 1,
    TaskTypeDaily = 2
}

public enum TaskStat
{
    TaskStatComplete = 1
}
