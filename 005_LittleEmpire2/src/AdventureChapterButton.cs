/*
 * Shows one adventure chapter on the chapter map: its name, star tally, lock state, elite avatar
 * and chest hint, and it passes clicks on to the ChapterModelButtons object. SetConfig stores the
 * chapter's InstanceConfig and calls RefreshUI. RefreshUI reads the current game state, the
 * adventure and user data systems and ChapterModelButtons.Instance to decide whether the chapter
 * is unlocked and which groups to show. Once a config is set, RefreshUI runs again when the user
 * or adventure data changes and when the object is re-enabled. The unlock animation is a separate
 * path: PlayUnlockAnimation shows the locked and open groups together and starts their tweens, and
 * OnUnlockAnimationFinish must be called afterwards to hide the locked group.
 */
using LittleEmpire2;
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;

public class AdventureChapterButton : MonoBehaviour
{
    /// <summary>
    /// The interval is checked against the static mLastClickTime, so the one-second gap applies
    /// across every chapter button, not to each button separately.
    /// </summary>
    private const float CLICK_INTERVAL = 1.0f;          // 地图点击间隔，防止快速点击卡死
    public GameObject LockedObj;                        // 解锁动画对象
    public GameObject OpenObj;                          // 开启动画对象
    public GameObject IndicatorObj;                     // 未开启按钮指示
    public UILabel StarLabel;                           // 星级显示标签
    public UILabel NameLabel;                           // 章节名字标签
    public UISprite StarSprite;                         // 星图标
    public UISprite FrameSprite;                        // 框图标
    public UISprite LockSprite;                         // 锁图标
    public UISprite EliteAvatar;                        // 精英头像
    public UILabel LockedLabel;                         // 锁定等级标签
    public GameObject ChestIndicator;                   // 宝箱提示
    public GameObject RankingGroupObj;                  // 评星显示组
    public GameObject EliteGroupObj;                    // 精英显示组
    private InstanceConfig mConfig;                     // 章节按钮对应配置
    private bool mIsPlayingUnlockAnim = false;          // 解锁动画标记
    private bool mIsUnlocked = false;                   // 解锁状态标记
    private DataSysUser mUserData;                      // 用户数据，比如等级
    private DataSysAdventure mAdventureData;            // 冒险数据
    /// <summary>
    /// Returns 0 until SetConfig has stored a non-null config.
    /// </summary>
    public int ChapterId { get { return mConfig == null ? 0 : mConfig.instanceId; } }  // 章节对应配置ID
    /// <summary>
    /// Holds the account level seen at the last RefreshUI, so OnUserDataChange can skip refreshes
    /// while the level stays the same.
    /// </summary>
    private int CachedLevel = -1;                       // 已缓存的账号等级数据
    private static float mLastClickTime;                // 上一次点击时间，用于防止快速点击

    // Use this for initialization
    void Start() 
    {
        mUserData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        mAdventureData = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        // Both change handlers are subscribed only when the user data system was found, and
        // OnDestroy removes them under the same check.
        if(mUserData != null)
        {
            mUserData.Change += new System.Action<DataSysUser>(OnUserDataChange);
            mAdventureData.Change += new System.Action<DataSysAdventure>(OnAdventureDataChange);
        }        
	}


    void OnDestroy()
    {
        if (mUserData != null)
        {
            mUserData.Change -= new System.Action<DataSysUser>(OnUserDataChange);
            mAdventureData.Change -= new System.Action<DataSysAdventure>(OnAdventureDataChange);
        }         
    }
    

    void OnEnable()
    {
        // RefreshUI dereferences mConfig, so it is skipped until SetConfig has supplied a config.
        if (mConfig != null)
        {
            RefreshUI();
        }
    }

    void OnUserDataChange(DataSysUser sys)
    {
        // Only a change of level triggers a refresh; other user data updates are ignored.
        if (CachedLevel != sys.MainUser.level && mConfig != null)
        {
            RefreshUI();
        }             
    }

    void OnAdventureDataChange(DataSysAdventure sys)
    {
        RefreshUI();        
    }

    /// <summary>
    /// 设置按钮为开启或关闭状态。此方法用于动态设置（例如玩家等级提升）
    /// </summary>
    public bool Unlocked
    {
        get
        {
            return mIsUnlocked;
        }
        set
        {
            mIsUnlocked = value;
            // While the unlock animation runs, the lock group stays visible even though the
            // chapter counts as unlocked. In that branch every lock tween, including those on
            // inactive children, is reset to its start.
            if (mIsUnlocked && !mIsPlayingUnlockAnim)
            {
                LockedObj.SetActive(false);
            }
            else
            {
                LockedObj.SetActive(true);
                foreach (UITweener tweener in LockedObj.transform.GetComponentsInChildren<UITweener>(true))//解锁动画前统一重置为开始状态
                {
                    tweener.ResetToBeginning();
                }
            }
            // The open group shows for an unlocked chapter and also during the unlock animation,
            // when it is shown alongside the lock group.
            OpenObj.SetActive(mIsUnlocked || mIsPlayingUnlockAnim);
        }
    }


    /// <summary>
    /// Starts with the lock items fully opaque and the open items transparent, then plays the
    /// indicator's tween and every tween under both groups forward. mIsPlayingUnlockAnim stays set
    /// until OnUnlockAnimationFinish is called.
    /// </summary>
    public void PlayUnlockAnimation()
    {
        mIsUnlocked = true;
        mIsPlayingUnlockAnim = true;            // 标记为已解锁且当前正在播放解锁动画
        LockedObj.SetActive(true);              // 确保锁定项和开启项同时显示
        OpenObj.SetActive(true);                // 确保锁定项和开启项同时显示
        SetAlphaForLockObjs(1f);                // 设置锁定项Alpha
        SetAlphaForOpenObjs(0f);                // 设置开启项Alpha
        IndicatorObj.GetComponent<UISprite>().alpha = 0f;
        IndicatorObj.GetComponent<TweenAlpha>().PlayForward();  // 未开启按钮指示特殊处理
        foreach (UITweener tweener in LockedObj.transform.GetComponentsInChildren<UITweener>(true))
        {
            tweener.PlayForward();
        }
        foreach (UITweener tweener in OpenObj.transform.GetComponentsInChildren<UITweener>(true))
        {
            tweener.PlayForward();
        }
    }

    public void OnUnlockAnimationFinish()
    {
        mIsPlayingUnlockAnim = false;           // 标记为已解锁且当前未播放解锁动画
        LockedObj.SetActive(false);             // 隐藏锁定项，不重置Alpha通知Tween动画复用
    }

    private void SetAlphaForLockObjs(float alpha)
    {
        LockedLabel.alpha = LockSprite.alpha = alpha;
    }

    private void SetAlphaForOpenObjs(float alpha)
    {
        StarLabel.alpha = StarSprite.alpha = FrameSprite.alpha = NameLabel.alpha = alpha;
    }

    public void RefreshUI()
    {
        AdventureChapterState state = (App.CurGame.GameStateMgr.CurrentState as AdventureChapterState); // 当前模式判断
        // If the current state is not an AdventureChapterState, the button treats it as Normal
        // mode.
        bool isNormalMode = state == null || state.Mode == AdventureChapterState.AdventureMode.Normal;   // 是否处于Normal模式
        NameLabel.text = App.CurGame.ConfigManager.InstanceConfig.GetInstanceName(mConfig.instanceId);       // 更新章节名字
        DataSysAdventure adventureData = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        CachedLevel = userData.MainUser.level;
        int rank = adventureData.GetTotalLevelRank(mConfig.instanceId);
        int index = App.CurGame.ConfigManager.InstanceConfig.GetInstanceIndex(mConfig.instanceId);
        // A chapter is unlocked when its index is below CurrentUnlockChapterIndex. With
        // CurrentUnlockChapterIndex 3, indices 0, 1 and 2 are unlocked, and the indicator lands on
        // index 2 (the newest one), in Normal mode only.
        Unlocked = ChapterModelButtons.Instance.CurrentUnlockChapterIndex > index;
        IndicatorObj.SetActive(isNormalMode && Unlocked && index == ChapterModelButtons.Instance.CurrentUnlockChapterIndex - 1);
        // 更新星级明细
        StarLabel.text = rank.ToString() + '/' + App.CurGame.ConfigManager.InstanceConfig.GetInstanceTotalStarCount(mConfig.instanceId);
        // 非Normal模式下未解锁的章节重置为锁定状态
        if (!isNormalMode && !mIsUnlocked)
        {
            mIsPlayingUnlockAnim = false;
            LockedObj.SetActive(true);
            // Any pending unlock animation is cancelled. Each lock tween is reset and disabled,
            // and its transform is put back to identity rotation and unit scale so that no
            // half-played pose remains. The lock items are then made fully opaque.
            foreach(UITweener tweener in LockedObj.transform.GetComponentsInChildren<UITweener>(true))
            {
                tweener.ResetToBeginning();
                tweener.transform.localRotation = Quaternion.identity;
                tweener.transform.localScale = Vector3.one;
                tweener.enabled = false;
            }
            SetAlphaForLockObjs(1f);
        }
        // 判断是否为精英章节
        if (!isNormalMode && mIsUnlocked)
        {
            // The elite avatar shows only for an unlocked chapter outside Normal mode that has an
            // elite config; in every other case the group is hidden.
            EliteInstanceConfig config = App.CurGame.ConfigManager.EliteInstanceConfig.GetConfig(mConfig.instanceId);
            if (config != null)
            {
                EliteGroupObj.SetActive(true);
                EliteAvatar.spriteName = config.monsterIcon;
            }
            else
            {
                EliteGroupObj.SetActive(false);
            }
        }
        else
        {
            EliteGroupObj.SetActive(false);
        }
        // The chest hint and the star ranking belong to Normal mode and are hidden in any other
        // mode.
        ChestIndicator.SetActive(isNormalMode && adventureData.HasAvailableChestReward(mConfig.instanceId));
        RankingGroupObj.SetActive(isNormalMode);
    }

    public void SetConfig(InstanceConfig config)
    {
        mConfig = config;
        if (mConfig != null)
        {
            RefreshUI();
        }
        else
        {
            // A null config leaves the button locked and logs a warning; ChapterId then reads 0.
            Unlocked = false;
            Logger.LogWarning("Set null config to an adventure chapter button.");
        }
    }

    private void OnClick()
    {
        // 防止点击卡死
        if (Time.time - mLastClickTime >= CLICK_INTERVAL)
        {
            // Looks up ChapterModelButtons by object name on each accepted click. Because
            // mLastClickTime starts at 0, clicks in the first second of Time.time are dropped.
            GameObject.Find("ChapterButtonModels").GetComponent<ChapterModelButtons>().OnChapterButtonClick(this.gameObject);
            mLastClickTime = Time.time;
        }
    }
}
