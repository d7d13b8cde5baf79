/*
 * Drives one adventure level's info panel: it shows the level's difficulty toggles, stars,
 * rewards, counters and costs, and handles the sweep, fight and close actions. A caller sets the
 * default-difficulty bitmask with InitDefaultDifficult and then passes a level to SetConfig, which
 * redraws through RefreshUI. The first redraw after each SetConfig picks the starting difficulty;
 * after that, toggle changes reach OnSelectionChange and user-data change events redraw the panel
 * while it is active. Sweep clicks are routed through the GUI message manager before Sweep checks
 * level, VIP, stamina, items and counts and sends the request. A fight click plays the closing
 * tween, and its finish callback prepares the battle and sets the static IsEnterBattle flag, which
 * OnEnable clears.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;

public class AdventureLevelInfoFrameWrapper : MonoBehaviour
{
    public UILabel ChapterTitleLabel;
    public UILabel LevelLabel;
    public UILabel ChallengeCountLabel;
    public UILabel StaminaLabel;
    public UILabel SweepItemLabel;
    public UILabel NoDropLabel;
    public UILabel DescriptionLabel;
    public UILabel DropProbabilityLabel;
    public UILabel Goldlabel;
    public UILabel EXLabel;
    public UIButton FightButton;
    public GameObject SweepButtonObj;
    public GameObject SweepOnceButtonObj;
    /// <summary>
    /// Indexed by difficulty: toggle d selects difficulty d. RefreshUI shows only the first XingShu
    /// toggles.
    /// </summary>
    public UIToggle[] DifficultyToggles;
    /// <summary>
    /// One star per difficulty. Stars below the level's rank are lit, and the rest are gray.
    /// </summary>
    public UISprite[] StarSprites;
    public UILabel SweepLabel;

    /// <summary>
    /// RewardFrames, RewardIcons, RewardBackgroundIcons and the three indicator arrays are indexed
    /// in parallel by reward slot, so each must be at least as long as the number of reward slots
    /// drawn.
    /// </summary>
    public GameObject[] RewardFrames;
    public ItemIcon[] RewardIcons;
    public ItemBackground[] RewardBackgroundIcons;
    public GameObject[] BackgroundFrames;

    //特殊角标-英雄之魂
    public GameObject[] SoulIndicatorObj;
    //特殊角标-魔法书
    public GameObject[] ArtifactIndicatorObj;
    //特殊角标-装备碎片
    public GameObject[] EquipFragmentIndicatorObj;

    /// <summary>
    /// Reversed both to close the panel and to start a fight. The callback added before PlayReverse
    /// decides what happens when it finishes.
    /// </summary>
    public TweenPosition tweenPos;

    /// <summary>
    /// Drop-probability text keys indexed by difficulty, so RefreshSelection only handles
    /// difficulties 0 to 2.
    /// </summary>
    private static readonly string[] DROP_PROB_TEXTS =
    {
        "text_864", "text_865", "text_866"
    };

    private InstanceLevelConfig mLevelConfig;
    /// <summary>
    /// Stays -1 until the first RefreshUI picks a difficulty. After that it holds the difficulty
    /// selected there or later by OnSelectionChange.
    /// </summary>
    private int mCurrentDifficulty = -1;
    /// <summary>
    /// Bitmask of difficulties allowed as the starting choice: bit d set makes difficulty d a
    /// candidate in the first RefreshUI.
    /// </summary>
    private int mDefaultDifficult;
    /// <summary>
    /// True from SetConfig until the first RefreshUI has chosen a difficulty. While it is true,
    /// OnSelectionChange ignores toggle events.
    /// </summary>
    private bool mFirstTime = true;
    /// <summary>
    /// Fetched on every RefreshUI call. It is null before the first one, so RefreshSweepLabels does
    /// nothing until then.
    /// </summary>
    private DataSysAdventure mAdvSystem;
    private DataSysUser mUserSystem;

    /// <summary>
    /// Static, so the close-only right-button handler is created once and shared by every instance
    /// of this panel.
    /// </summary>
    private static DialogFeature2EventHandler sInsufficientEventHandler2 = null;

    /// <summary>
    /// Static guard against entering battle twice. TweenFinishCallBack sets it and OnEnable clears
    /// it, so OnFightBtn does nothing in between.
    /// </summary>
    public static bool IsEnterBattle = false;

    // While set, the level buttons take no clicks.
    public static bool IsShowingUnlockAni = false;

    // Use this for initialization
    private void Start()
    {
        // The subscription made here is removed in OnDestroy. Without that, the user data system
        // would keep calling a destroyed panel.
        mUserSystem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        mUserSystem.Change += OnDataChange;
        // Invoke looks the method up by name, so PlaySoundEffect must keep that name. The 0.3 s
        // delay plays the sound after the panel has started opening.
        Invoke("PlaySoundEffect", 0.3f);
    }

    private void OnDestroy()
    {
        if (mUserSystem != null)
            mUserSystem.Change -= OnDataChange;

    }

    void PlaySoundEffect()
    {
        App.Sound.Play(AudioResources.screenup);
    }

    void OnDataChange(DataSysUser dataSys)
    {
        // Redraws are skipped while the panel is hidden. SetConfig redraws it again when a level
        // is set.
        if (gameObject.activeInHierarchy)
            RefreshUI();
    }

    /// <summary>
    /// A null config is stored but the UI is not redrawn, so the labels keep the previous level's
    /// values. Each level set picks its default difficulty again: the frame keeps this panel.
    /// </summary>
    public void SetConfig(InstanceLevelConfig config)
    {
        mLevelConfig = config;
        mFirstTime = true;
        if (config != null)
            RefreshUI();
    }

    public void InitDefaultDifficult(int defaultDifficult)
    {
        // Only stored here. The bitmask is read at the next first-time RefreshUI, so it must be
        // set before SetConfig to affect that level.
        mDefaultDifficult = defaultDifficult;
    }

    private bool IsSweepCoolingDown()
    {
        return false;
    }

    private void RefreshSweepLabels()
    {
        // mLevelConfig must already be set here, because the remaining sweep count is looked up by
        // level id.
        if (mAdvSystem != null)
            SweepLabel.text = string.Format(App.Multilanguage.GetMutiText("text_454"), mAdvSystem.GetLevelSweepCountLeft(mLevelConfig.Id));
    }

    private IEnumerator SweepTimer()
    {
        // Runs until the coroutine stops. Unity stops it when the GameObject is deactivated, and
        // OnEnable starts a new one each time the panel is enabled.
        while (true)
        {
            RefreshSweepLabels();
            yield return new WaitForSeconds(1.0f);
        }
    }

    void OnEnable()
    {
        Logger.Log("SweepTimer starts.");
        // Re-enabling the panel allows a new fight after an earlier one set the flag.
        IsEnterBattle = false;
        StartCoroutine(SweepTimer());
    }

    private void RefreshUI()
    {
        // Re-read on every redraw, so the fields below always use the current adventure system.
        mAdvSystem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure) as DataSysAdventure;

        if (mFirstTime)
        {
            bool anyDifficultiesSeledted = false;
            int selectedDifficulty = 0;
            // Walks the difficulties from highest to lowest, so the highest one that is both
            // cleared and in the bitmask wins. Difficulty 0 is outside the loop and is handled
            // after it. Example: XingShu 3, rank 2, mask 6 (bits 1 and 2): d=2 passes and is
            // selected, then d=1 is switched off because a choice is already made.
            for (mCurrentDifficulty = mLevelConfig.XingShu - 1; mCurrentDifficulty > 0; mCurrentDifficulty--)
            {
                // Because << binds tighter than &, this tests bit d of the mask. The d <= rank
                // test also allows the first difficulty above the highest cleared one.
                if (!anyDifficultiesSeledted &&
                    mCurrentDifficulty <= mAdvSystem.GetLevelRank(mLevelConfig.Id) &&
                    (1 << mCurrentDifficulty & mDefaultDifficult) != 0)
                {
                    // startsActive sets the initial toggle state; OnSelectionChange later reads
                    // the toggle values to find the chosen toggle.
                    DifficultyToggles[mCurrentDifficulty].startsActive = true;
                    selectedDifficulty = mCurrentDifficulty;
                    anyDifficultiesSeledted = true;
                }
                else
                    DifficultyToggles[mCurrentDifficulty].startsActive = false;
            }
            // Difficulty 0 is the fallback: it starts active only when no higher difficulty
            // qualified, and then selectedDifficulty stays 0.
            DifficultyToggles[0].startsActive = !anyDifficultiesSeledted;
            mCurrentDifficulty = selectedDifficulty;
            // Runs with mCurrentDifficulty set to the selected difficulty. It runs before
            // mFirstTime is cleared, so toggle events raised by the startsActive changes are not
            // yet handled.
            RefreshSelection();
            mFirstTime = false;
        }

        LevelLabel.text = App.Multilanguage.GetMutiText(mLevelConfig.Name);
        DescriptionLabel.text = App.Multilanguage.GetMutiText(mLevelConfig.Desc);
        // HeroExp and Golds are indexed by difficulty, so each needs an entry for every difficulty
        // the toggles can select.
        EXLabel.text = mLevelConfig.HeroExp[mCurrentDifficulty].ToString();
        ChapterTitleLabel.text = App.CurGame.ConfigManager.InstanceConfig.GetInstanceName(mLevelConfig.InstanceId);
        // Shows attempts left over the total. Example: PlayCount 3 with 1 play used gives "2/3".
        ChallengeCountLabel.text = (mLevelConfig.PlayCount - mAdvSystem.GetLevelCount(mLevelConfig.Id)) + "/" + mLevelConfig.PlayCount;
        StaminaLabel.text = mLevelConfig.ActionPoint.ToString();
        SweepItemLabel.text = GetSweepItemCount().ToString();
        
        //Show token for available ranks only.
        for (int i = 0; i < Mathf.Min(mLevelConfig.XingShu, DifficultyToggles.Length); i++)
            DifficultyToggles[i].gameObject.SetActive(true);
        // Toggles from XingShu onward are hidden. If XingShu exceeds the array length, this loop
        // does nothing.
        for (int i = mLevelConfig.XingShu; i < DifficultyToggles.Length; i++)
            DifficultyToggles[i].gameObject.SetActive(false);

        RefreshSweepLabels();
        // Called again here, after RefreshSelection has already run, because the rank, VIP level
        // and item count may have changed since.
        RefreshSweepButtons();

        //update stars
        int rank = mAdvSystem.GetLevelRank(mLevelConfig.Id);
        for (int i = 0; i < Mathf.Min(mLevelConfig.XingShu, StarSprites.Length); i++)
        {
            StarSprites[i].gameObject.SetActive(true);
            // Example: XingShu 3 and rank 2 light stars 0 and 1, and star 2 is gray.
            StarSprites[i].spriteName = i < rank ? "icon_pve_level" : "icon_pve_level_gray";
        }
        for (int i = mLevelConfig.XingShu; i < StarSprites.Length; i++)
            StarSprites[i].gameObject.SetActive(false);

        NoDropLabel.gameObject.SetActive(mLevelConfig.Rewards.Count == 0);
        // Draws at most as many rewards as there are frames. Extra rewards beyond the frame count
        // are not shown.
        for (int i = 0; i < Mathf.Min(RewardFrames.Length, mLevelConfig.Rewards.Count); i++)
        {
            RewardFrames[i].SetActive(true);
            // The reward type value is cast to GlobalType, and the same value is used as the
            // artifact config id below.
            RewardIcons[i].SetIconType((GlobalType) mLevelConfig.Rewards[i].type,0);

            GlobalType globalType = (GlobalType) mLevelConfig.Rewards[i].type;
            RewardFrames[i].GetComponent<ItemFrame>().SetItemType(globalType);
            RewardFrames[i].GetComponent<ItemFrame>().SetItemLevel(mLevelConfig.Rewards[i].level);
            RewardBackgroundIcons[i].SetItemType(globalType);

            //特殊角标-英雄魂魄
            SoulIndicatorObj[i].SetActive(globalType.IsHeroSoul());

            //特殊角标-魔法书
            if (globalType.IsArtifact())
            {
                PBArtifactConf artifactConf = App.CurGame.ConfigManager.GetArtifactConf((int) globalType);
                // Shows the artifact badge when the artifact has no config or its config type is
                // not 2.
                ArtifactIndicatorObj[i].SetActive(artifactConf == null || artifactConf.type != 2);
            }
            else
                ArtifactIndicatorObj[i].SetActive(false);
            // This call sets the artifact badge's final state for this slot: it is on exactly when
            // the reward type is an artifact.
            ArtifactIndicatorObj[i].SetActive(globalType.IsArtifact());
            
            //特殊角标-装备碎片
            EquipFragmentIndicatorObj[i].SetActive(globalType.IsEquipFragment() || globalType.IsArtifactFragment() || globalType.IsGemFragment());
        }
        // Hides frames left over from a previous level that had more rewards.
        for (int i = mLevelConfig.Rewards.Count; i < RewardFrames.Length; i++)
            RewardFrames[i].SetActive(false);
    }

    private void RefreshSweepButtons()
    {
        DataSysUser userSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        bool validDifficulty = false;
        // Sweeping needs the chosen difficulty to be below the rank. Example: rank 2 allows
        // difficulties 0 and 1. If that holds, the buttons show for players at the configured VIP
        // level or for anyone who holds at least one sweep item.
        if (mCurrentDifficulty < mAdvSystem.GetLevelRank(mLevelConfig.Id))
        {
            validDifficulty = userSys.MainUser.vip.vipLevel >= App.CurGame.ConfigManager.PbConf.globalConf.displaySweepVipLevel || GetSweepItemCount() > 0;
        }
        SweepButtonObj.SetActive(validDifficulty);
        SweepOnceButtonObj.SetActive(validDifficulty);
    }

    void RefreshSelection()
    {
        // Called with mCurrentDifficulty already set. It redraws only the difficulty-dependent
        // parts: gold, drop text and sweep buttons.
        Goldlabel.text = mLevelConfig.Golds[mCurrentDifficulty].ToString();
        DropProbabilityLabel.text = App.Multilanguage.GetMutiText(DROP_PROB_TEXTS[mCurrentDifficulty]);
        RefreshSweepButtons();
    }

    private int GetSweepItemCount()
    {
        DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        // If the item system is missing, this counts as having no sweep items.
        if (itemSys == null)
            return 0;
        return itemSys.GetItemCount(App.CurGame.ConfigManager.PbConf.globalConf.sweepItemId);
    }

    void ShowInsufficientMojo()
    {
        Logger.Log("Should show insifficient mojo dialog.");
        // Reached only through Invoke by name from the dialog handlers, after the common dialog
        // has been closed.
        ShopFrame.Instance.DealInsufficientMojo();
    }

    private void OnInsufficientStanima()
    {
        DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(userData.MainUser.vip.vipLevel);

        DataSysShop shopSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;

        int storeItemConfId = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid;
        int tiliItemId = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemId;
        PBItemConf itemConf = App.CurGame.ConfigManager.GetItemConf(tiliItemId);
        PBStoreConf storeItemConf = App.CurGame.ConfigManager.GetStoreItemConf(storeItemConfId);
        
        // The price and the owned count are read once, when the dialog opens. The mojo balance and
        // the buy record are read again at click time inside the handlers.
        int mojoRequired = shopSys.CalSingleShopItemMojo(storeItemConfId);
        int staminaHas = itemSys.GetItemCount(tiliItemId);

        // The dialog call is wrapped in an Action and run right away. Its left handler buys a
        // stamina item and its right handler uses one the player already owns.
        Action dialog = () => UICommon.ShowCommonDlg(string.Format(App.Multilanguage.GetMutiText("text_517"), itemConf.sp), false, "icon_mojo", "icon_tili", mojoRequired.ToString(), staminaHas.ToString(), App.Multilanguage.GetMutiText("text_452"), App.Multilanguage.GetMutiText("text_453"), string.Empty, delegate(bool b2) { }, (DialogFeature1EventHandler)delegate
        {
            // 首先检查魔币够不够
            Logger.Log("Left button hit.");
            // If mojo is short, the common dialog is closed first and the mojo prompt appears 0.3
            // s later, so only one getMojoFrame is open at a time.
            if (userData.MainUser.mojo < mojoRequired)
            {
                // 这里激活DlgCommon的目的是已经从开始战斗里激活了DlgCommNo getMojoFrame
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
                // 说完记得要让Timer try ShowInsufficientMojo（晚点显示是为了保证同时只有一个getMojoFrame）
                Invoke("ShowInsufficientMojo", 0.3f);
                // 如果是的话就说完然后返回了
            }
            else
            {
                //检查每日限购数量，如果为0则不再购买
                PBViewUserBuyRecord buyRecord = shopSys.GetBuyRecord(storeItemConfId);
                // The daily buy cap is the store quantity plus the VIP bonus. Example: quantity 2
                // plus bonus 1 with 3 bought today gives 3 <= 3, so the purchase is refused with a
                // toast.
                if (storeItemConf.dailyQuantitySpecified && buyRecord != null && storeItemConf.dailyQuantity + vipConf.drumstickCount <= buyRecord.dailyCount)
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_518"));    
                }
                else
                {
                    // 如果不是的话直接就执行购买行为了
                    HttpItemSender.SendBuyItemRequset(storeItemConfId, 0, 1);
                }
            }
            
        }, (DialogFeature2EventHandler)delegate
        {
            Logger.Log("Right button hit.");
            // Uses one owned stamina item and sets the bag's mask text before closing the dialog.
            // With none owned, only a toast is shown.
            PBViewItem tiliItem = userData.GetItem(tiliItemId);
            if (tiliItem != null)
            {
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_527"), itemConf.sp); 
                HttpItemSender.SendPBItemUseMessage(tiliItem.id, 1);
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            }
        });

        dialog();
    }

    void OnSweepCoolingDown(int difficulty)
    {
        DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        DataSysShop shopSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
        int sweepItemId = App.CurGame.ConfigManager.PbConf.globalConf.sweepItemId;
        int sweepItemShopGid = App.CurGame.ConfigManager.PbConf.globalConf.sweepItemShopGid;
        // Price of a single sweep ticket from the shop, shown in the dialog together with the
        // number of tickets owned.
        int singleMojoPrice = shopSys.CalSingleShopItemMojo(sweepItemShopGid);
        
        int hasItem = GetSweepItemCount();
        // Unlike the stamina purchase, this buy path has no daily-cap check. It only checks mojo
        // and then buys one ticket.
        DialogFeature1EventHandler leftButtonHandler = () =>
        {
            Logger.Log("Left button hit.");
            // 首先检查魔币够不够
            if (userData.MainUser.mojo < singleMojoPrice)
            {
                // 这里激活DlgCommon的目的是已经从开始战斗里激活了DlgCommNo getMojoFrame
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
                // 说完记得要让Timer try ShowInsufficientMojo（晚点显示是为了保证同时只有一个getMojoFrame）
                Invoke("ShowInsufficientMojo", 0.3f);
                // 如果是的话就说完然后返回了
            }
            else
            {
                Logger.Log("Buying sweep item using store ID: " + sweepItemShopGid + "(item ID: " + sweepItemId + ")" );
                HttpItemSender.SendBuyItemRequset(sweepItemShopGid, 0, 1);
            }
        };
        DialogFeature2EventHandler rightButtonHandler = () =>
        {
            Logger.Log("Right button hit.");
            // Uses one owned sweep ticket if the player has any; otherwise it shows a toast.
            PBViewItem currItem = userData.GetItem(sweepItemId);

            if (currItem != null)
            {
                BagFrame.maskText = App.Multilanguage.GetMutiText("item_020012");
                HttpItemSender.SendPBItemUseMessage(currItem.id, 1);
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            }
        };

        UICommon.ShowCommonDlg(App.Multilanguage.GetMutiText("text_467"), false, "icon_mojo", "icon_ticket",
            singleMojoPrice.ToString(), hasItem.ToString(), App.Multilanguage.GetMutiText("text_452"),
            App.Multilanguage.GetMutiText("text_453"), string.Empty,
            delegate { }, leftButtonHandler, rightButtonHandler);
    }

    void OnInsufficientChallengeCount(int difficulty, bool autoChallengeAfterReset = true)
    {
        int currResetCount = mAdvSystem.GetLevelResetCount(mLevelConfig.Id);
        // SceneCoolDown is compared against the number of resets already used today. Once that
        // count is reached, only a toast is shown.
        if(currResetCount >= mLevelConfig.SceneCoolDown)
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_519"));
        else
        {
            int resetItemGid = App.CurGame.ConfigManager.PbConf.globalConf.instanceResetItemId;
            DataSysUser userSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            
            DataSysShop shopSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
            PBStoreConf conf = App.CurGame.ConfigManager.GetStoreItemConf(resetItemGid);
            
            // The reset count is passed to the price calculation, so the price can change with
            // each reset already made.
            int singleMojoPrice = shopSys.CalSingleShopItemMojo(resetItemGid, currResetCount);
            DialogFeature1EventHandler leftButtonHandler = () =>
            {
                Logger.Log("Left button hit.");
                //检查每日限购数量，如果为0则不再购买
                PBViewUserBuyRecord buyRecord = shopSys.GetBuyRecord(resetItemGid);
                // The daily cap applies only when a positive quantity is configured: a quantity of
                // 0 never blocks here.
                if (conf.dailyQuantitySpecified && buyRecord != null && conf.dailyQuantity <= buyRecord.dailyCount &&
                    conf.dailyQuantity > 0)
                {
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_520"));    
                }
                else if (userSys.MainUser.mojo < singleMojoPrice)
                {
                    // 这里激活DlgCommon的目的是已经从开始战斗里激活了DlgCommNo getMojoFrame
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
                    // 说完记得要让Timer try ShowInsufficientMojo（晚点显示是为了保证同时只有一个getMojoFrame）
                    Invoke("ShowInsufficientMojo", 0.3f);
                    // 如果是的话就说完然后返回了
                }
                else
                {
                    Logger.Log("Buying ResetItem w/ GID: " + resetItemGid);
                    // Passes the level id with the purchase so the reset applies to this level.
                    // The dialog is closed right after the request is sent.
                    HttpItemSender.SendBuyItemRequset(resetItemGid, 0, 1, mLevelConfig.Id);
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
                }
            };

            // The shared handler only closes the dialog, so creating it once is enough for every
            // call.
            if (sInsufficientEventHandler2 == null)
            {
                sInsufficientEventHandler2 = delegate
                {
                    Logger.Log("Right button hit.");
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
                };
            }
            DialogFeature2EventHandler rightButtonHandler = sInsufficientEventHandler2;

            DialogEventHandler yesHandler = delegate {  };
            // The message shows the level's play count and its current reset count, both read when
            // the dialog opens.
            UICommon.ShowCommonDlg(string.Format(App.Multilanguage.GetMutiText("text_466"), mLevelConfig.PlayCount,mAdvSystem.GetLevelResetCount(mLevelConfig.Id)),
                false, "icon_mojo", string.Empty,
                singleMojoPrice.ToString(), string.Empty, App.Multilanguage.GetMutiText("text_452"),
                App.Multilanguage.GetMutiText("text_98"), string.Empty,
                yesHandler, leftButtonHandler, rightButtonHandler);
        }
        
    }

    void TestSweepResultPanel()
    {
        // Opens the sweep result frame without filling in its response first.
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ADVENTURE_SWEEP_RESULT_FRAME);
    }
    
    public void OnSweepBtn()
    {
        // The click is routed through the GUI manager, which calls OnSweepBtnImpl by name on this
        // object. The Impl methods must keep that exact name and an int parameter, and the message
        // carries an int for it (with none, no method with a parameter is called and the sweep never
        // went out).
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(gameObject, "OnSweepBtnImpl", 0));
    }

    void OnSweepBtnImpl(int b)
    {
        Sweep(false);
    }

    public void OnSweepOnceBtn()
    {
        // Routed the same way as OnSweepBtn, so OnSweepOnceBtnImpl must keep its name and int
        // parameter.
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(gameObject, "OnSweepOnceBtnImpl", 0));
    }

    void OnSweepOnceBtnImpl(int b)
    {
        Sweep(true);
    }

    public void Sweep(bool sweepOnce)
    {
        DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBVipConf vipConf = App.CurGame.ConfigManager.GetVipConf(userData.MainUser.vip.vipLevel);
        DataSysAdventure adventureSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure) as DataSysAdventure;

        int sweepCountMax = adventureSys.GetLevelSweepCountLeft(mLevelConfig.Id);
        // Example: 5 sweeps left gives 1 for a single sweep and 5 for a full sweep. With 0 left
        // both give 0, which leads to the reset dialog below.
        int sweepCount = sweepOnce ? Mathf.Min(1, sweepCountMax) : sweepCountMax;
        int hasItem = GetSweepItemCount();
        int playerLevel = userData.MainUser.level;

        // The first three checks cover repeat sweeping by VIP permission and player level. Only a
        // VIP that allows it combined with a level at or above the open level gets past all three.
        if (!sweepOnce && !vipConf.canSweepRepeatedly && playerLevel < App.CurGame.ConfigManager.PbConf.globalConf.repeatSweepOpenLevel)
        {
            // The level shown to the player is the threshold plus one, matching the other level
            // messages here.
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_992"), App.CurGame.ConfigManager.PbConf.globalConf.repeatSweepOpenLevel + 1));
            return;
        }

        if (!sweepOnce && !vipConf.canSweepRepeatedly && playerLevel >= App.CurGame.ConfigManager.PbConf.globalConf.repeatSweepOpenLevel)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_916"));
            return;
        }

        if (!sweepOnce && vipConf.canSweepRepeatedly && playerLevel < App.CurGame.ConfigManager.PbConf.globalConf.repeatSweepOpenLevel )
        {
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_993"), App.CurGame.ConfigManager.PbConf.globalConf.repeatSweepOpenLevel + 1));
            return;
        }

        // Applies to both single and full sweeps, after the repeat-sweep gates.
        if (userData.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.sweepOpenLevel)
        {
            UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_656"),App.CurGame.ConfigManager.PbConf.globalConf.sweepOpenLevel + 1));
            return;
        }
        int validRank = adventureSys.GetLevelRank(mLevelConfig.Id);
        // Example: 5 sweeps at 6 stamina each cost 30. With 0 sweeps the cost and the items needed
        // are both 0, so those checks pass and the count check below is reached.
        int totalStanimaCost = sweepCount * mLevelConfig.ActionPoint;

        // Sweeping needs a difficulty strictly below the rank, which is the same rule
        // RefreshSweepButtons uses to show the buttons.
        if (mCurrentDifficulty >= validRank)
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_653"));
        else if (userData.MainUser.stamina < totalStanimaCost)
            OnInsufficientStanima();
        else if (hasItem < sweepCount)
        {
            Logger.Log("Sweep item ID: " + App.CurGame.ConfigManager.PbConf.globalConf.sweepItemId + 
                ", Sweep item Shop ID: " + App.CurGame.ConfigManager.PbConf.globalConf.sweepItemShopGid);
                // With too few sweep tickets, the shop's buy panel opens for the sweep ticket's
                // store entry.
                ShopFrame.Instance.ShowBuyInfoFrame(ShopCountFrame.BUY_MOJO,
                    App.CurGame.ConfigManager.PbConf.globalConf.sweepItemShopGid);
        }
        else if (IsSweepCoolingDown())
            OnSweepCoolingDown(mCurrentDifficulty);
        else if (sweepCount == 0)
            OnInsufficientChallengeCount(-1,false);
        else
        {
            // Sends the difficulty and the sweep count. The result is handled in the callback.
            HttpInstanceMsgSender.SendSweepRequest(mLevelConfig.Id, mCurrentDifficulty, sweepCount,
                delegate(PBInstanceSweepMessage returnMessage)
                {
                    // A null message is only logged, and nothing on screen changes.
                    if (returnMessage != null)
                    {
                        Logger.Log("Sweep rewards: " +
                                   string.Join(",", returnMessage.response.result.Select(
                                    delegate(PBInstanceSweepMessage.PBSweepReward rewardList)
                                    {
                                        return "[" + string.Join(", ",
                                                   rewardList.reward.Select(
                                                       o => "(" + o.type + ", " + o.count + ", " + o.level + ")").ToArray()) + "]";
                                    }).ToArray()));
                        // The response is handed to the result frame before it is activated, so
                        // the frame has the data when it opens.
                        AdventureSweepResultFrame asrFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ADVENTURE_SWEEP_RESULT_FRAME) as AdventureSweepResultFrame;
                        asrFrame.SweepResponse = returnMessage.response;
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ADVENTURE_SWEEP_RESULT_FRAME);
                        // Other frames that may be open behind this one are refreshed, so they
                        // reflect the items gained from the sweep.
                        if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME))
                        {
                            ArtifactSynthesisFrame.ins.CacheStack();
                            ArtifactSynthesisFrame.ins.CallWapperFunction("InitUI");
                        }
                        
                        if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME))
                        {
                            GemAcquireStatckFrame.Instance.CacheStack();
                            GemAcquireStatckFrame.Instance.CallWapperFunction("InitMainGem", GemAcquireStatckFrame.mSelectItemType);
                        }
                        
                        if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_INFORMATION_FRAME))
                        {
                            HeroInformationFrame.Instance.Refresh();
                        }
                        if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_ADVENTURE_LIST_FRAME))
                        {
                            ArtifactAdventureListFrame.Instance.CallWapperFunction("RefreshUI");
                        }
                        
                        App.CurGame.EventMgr.SendEvent(new NorGameEvent("UpdateHeroToBattleIndicator"));
                    }
                    else
                    {
                        Logger.Log("Sweep Response returns failure.");
                    }
                }
                    );
        }
    }

    public void OnSelectionChange()
    {
        if(!mFirstTime)
        {
            int currToggle;
            // Takes the first toggle that is on. If none is on, the old difficulty is
            // kept but the gold, drop and sweep info are still refreshed.
            for (currToggle = 0; currToggle < DifficultyToggles.Length; currToggle++)
            {
                if (DifficultyToggles[currToggle].value)
                    break;
            }
            Logger.Log("Toggle trigger: " + currToggle);
            // If currToggle reached the array length, no toggle is on and the old difficulty is
            // kept.
            if (currToggle < DifficultyToggles.Length)
                mCurrentDifficulty = currToggle;
            RefreshSelection();
        }
    }

    public void OnFightBtn()
    {
        if (IsEnterBattle == false)
        {
            DataSysUser userSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            DataSysAdventure adventureSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure) as DataSysAdventure;

            int validRank = adventureSys.GetLevelRank(mLevelConfig.Id);
            // Fighting allows a difficulty equal to the rank, while sweeping needs one below it.
            // Example: rank 1 allows fights at 0 and 1 but sweeps only at 0.
            if (mCurrentDifficulty > validRank)
            {
                string errorMsg = "text_978";
                // Difficulty 1 gets its own message; every other locked difficulty shares
                // text_978.
                if (mCurrentDifficulty == 1)
                    errorMsg = "text_977";
                UICommon.ShowToast(App.Multilanguage.GetMutiText(errorMsg));
            }
            else
            {
                // Stamina is checked before attempts, and each failure opens its own purchase or
                // reset dialog.
                if (userSys.MainUser.stamina < mLevelConfig.ActionPoint)
                    OnInsufficientStanima();
                else if (adventureSys.GetLevelCount(mLevelConfig.Id) >= mLevelConfig.PlayCount)
                    OnInsufficientChallengeCount(mCurrentDifficulty,true);
                else
                {
                    // The battle is prepared only when the closing tween finishes, in
                    // TweenFinishCallBack. A repeated tap adds no second callback: AddOnFinished
                    // skips one already there.
                    tweenPos.AddOnFinished(new EventDelegate(this, "TweenFinishCallBack"));
                    tweenPos.PlayReverse();
                    tweenPos.enabled = true;
                    
                    // When the gem acquire frame is open, the frame stack is stored and that frame
                    // is re-initialized before the battle starts.
                    if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME))
                    {
                        // -1 is written here, while TweenFinishClose writes 0.
                        BuildingState.UIFrameIDToOpenAfterBuildingFrame = -1;
                        App.CurGame.GUIFrameMgr.PushStoreFrame();
                        
                        GemAcquireStatckFrame.Instance.CacheStack();
                        GemAcquireStatckFrame.Instance.CallWapperFunction("InitMainGem", GemAcquireStatckFrame.mSelectItemType);
                    }
                }
            }
        }
    }
    
    public void OnCloseBtn()
    {        
        App.Sound.Play(AudioResources.screenup);
        // Adds the close callback before reversing the tween, so the frame is deactivated once the
        // panel has slid out.
        tweenPos.AddOnFinished(new EventDelegate(this, "TweenFinishClose"));
        tweenPos.PlayReverse();
        tweenPos.enabled = true;
    }

    void TweenFinishClose()
    {
        // Resets the frame to open after the building frame to 0 before deactivating this panel.
        BuildingState.UIFrameIDToOpenAfterBuildingFrame = 0;
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME,false);
    }

    void TweenFinishCallBack()
    {
        // The difficulty and level are stored in Battle3DState before the prepare request is sent.
        Battle3DState.difficulty = mCurrentDifficulty;
        Battle3DState.instanceLevelConfig = mLevelConfig;
        // Set before the request, so taps made while the battle is being prepared are ignored
        // until OnEnable clears it.
        IsEnterBattle = true;
        HttpBattleSender.InstancePrepareRequest(mLevelConfig.Id);
        // Deactivates with true, unlike TweenFinishClose, which passes false.
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME,true);
    }
}
