/*
 * Shows the details of one elite adventure level and handles its fight and close buttons.
 * SetConfig stores the level config and fills the labels from it, turning the stamina cost and
 * remaining daily attempts red when the player is short of either. OnFightBtn repeats both checks
 * before storing the config in Battle3DState and sending the prepare request. When stamina is too
 * low, it opens a dialog that offers to buy or use a stamina item instead. Closing plays the panel
 * tween in reverse, and the frame is deactivated only when the tween-done callback arrives during
 * closing.
 */
using LittleEmpire2;
using System;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.HttpMsgSender;

public class EliteAdventureLevelInfoFrameWrapper : MonoBehaviour
{
    /// <summary>
    /// Passed both to GetLevelCount and to the prepare request as the order id for elite
    /// adventures.
    /// </summary>
    public const int ELITE_ADVENTURE_ORDER_STAMINA_ID = 0; // 精英冒险消耗行动力

    // UI widget properties
    public UILabel TitleLabel;
    public UILabel CountLabel;
    public UILabel StaminaLabel;
    public UILabel GoldLabel;
    public UILabel ExpLabel;
    public UILabel DescriptionLabel;

    public UITweener PanelTweener;

    public GameObject[] ArtifactIndicators;
    public ItemIcon[] RewardIcons;
    public ItemBackground[] RewardBackgroundIcons;
    public GameObject[] RewardFrames;
    public GameObject[] SoulIndicatorObjs;

    // Properties
    EliteInstanceConfig m_eliteInstanceConfig;
    /// <summary>
    /// Captured from the labels in Awake so that RefreshUI can restore the normal colour after an
    /// earlier refresh turned a label red.
    /// </summary>
    Color m_countLabelColor;
    Color m_staminaLabelColor;
    /// <summary>
    /// Set once OnClose starts the reverse tween; it blocks a second reverse play and tells
    /// OnTweenAnimationDone to deactivate the frame.
    /// </summary>
    bool m_isClosing;

    // Unity functions
    void Awake()
    {
        m_countLabelColor = CountLabel.color;
        m_staminaLabelColor = StaminaLabel.color;
    }

    // Public functions
    public void SetConfig(EliteInstanceConfig eliteInstanceConfig)
    {
        m_eliteInstanceConfig = eliteInstanceConfig;
        RefreshUI();
    }

    // Private methods
    private void RefreshUI()
    {
        TitleLabel.text = App.Multilanguage.GetMutiText(m_eliteInstanceConfig.nameId);

        var userDataSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var adevntureDataSys = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);

        // The cost label turns red when current stamina is below the cost, for example 8 stamina
        // against a cost of 10.
        StaminaLabel.color = (userDataSys.MainUser.stamina < m_eliteInstanceConfig.staminaCost) ? Color.red : m_staminaLabelColor;
        StaminaLabel.text = m_eliteInstanceConfig.staminaCost.ToString();

        GoldLabel.text = m_eliteInstanceConfig.gold.ToString();
        ExpLabel.text = m_eliteInstanceConfig.heroExp.ToString();

        DescriptionLabel.text = App.Multilanguage.GetMutiText(m_eliteInstanceConfig.descriptionId);

        // 挑战次数
        int levelCount = adevntureDataSys.GetLevelCount(ELITE_ADVENTURE_ORDER_STAMINA_ID);
        // Remaining attempts are the daily cap minus the attempts used: a cap of 3 with 1 used
        // shows 2. The label turns red once the used count reaches the cap.
        CountLabel.text = (App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceDayCount - levelCount).ToString();
        CountLabel.color = levelCount < App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceDayCount ? m_countLabelColor : Color.red;

        // Fills at most as many reward slots as there are frames. The icon, background, artifact
        // and soul arrays are indexed the same way, so each needs at least as many entries as
        // RewardFrames.
        for (int index = 0; index < Math.Min(RewardFrames.Length, m_eliteInstanceConfig.reward.Count); ++index)
        {
            RewardFrames[index].SetActive(true);
            RewardIcons[index].SetIconType((GlobalType)m_eliteInstanceConfig.reward[index].type, 0);
            RewardFrames[index].GetComponent<ItemFrame>().SetItemType((GlobalType)m_eliteInstanceConfig.reward[index].type);
            RewardBackgroundIcons[index].SetItemType((GlobalType)m_eliteInstanceConfig.reward[index].type);

            if (GlobalTypeExtension.IsArtifact((GlobalType)m_eliteInstanceConfig.reward[index].type))
            {
                var artifactConf = App.CurGame.ConfigManager.GetArtifactConf(m_eliteInstanceConfig.reward[index].type);
                // For an artifact reward, the indicator shows unless its artifact config exists
                // and has type 2.
                ArtifactIndicators[index].gameObject.SetActive(!(artifactConf != null && artifactConf.type == 2));
            }
            else
                ArtifactIndicators[index].gameObject.SetActive(false);

            // Soul indicator slots may be left empty in the inspector, so a null entry is skipped.
            if (SoulIndicatorObjs[index] != null)
                SoulIndicatorObjs[index].SetActive(GlobalTypeExtension.IsHeroSoul((GlobalType)m_eliteInstanceConfig.reward[index].type));
        }

        // Hides the frames beyond the reward count; when there are at least as many rewards as
        // frames, the loop body never runs.
        for (int index = m_eliteInstanceConfig.reward.Count; index < RewardFrames.Length; ++index)
            RewardFrames[index].SetActive(false);
    }

    // UGUI Call Back
    public void OnFightBtn()
    {
        Logger.LogCyan("Fight button trigger for elite instance w/ ID: " + m_eliteInstanceConfig.instanceId);

        var userDataSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var adevntureDataSys = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);

        int levelCount = adevntureDataSys.GetLevelCount(ELITE_ADVENTURE_ORDER_STAMINA_ID);

        // The daily cap is checked before stamina, so when both fail only the cap toast appears.
        if (levelCount >= App.CurGame.ConfigManager.PbConf.globalConf.eliteInstanceDayCount)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_208"));
            return;
        }

        if (userDataSys.MainUser.stamina < m_eliteInstanceConfig.staminaCost)
        {
            OnInsufficientStanima();
            return;
        }

        Battle3DState.eliteInstanceConfig = m_eliteInstanceConfig; // Backup elite instance config
        HttpBattleSender.EliteInstancePrepareRequest(m_eliteInstanceConfig.instanceId, ELITE_ADVENTURE_ORDER_STAMINA_ID);
    }

    /// <summary>
    /// Gathers the stamina item's shop entry, mojo price, owned count and VIP limits up front, then
    /// builds two button handlers and shows a common dialog wired to them. The handler variables
    /// start as null and are assigned after showDialogAction is created. Because the lambda
    /// captures the variables, not their values, it passes the assigned handlers when it runs at
    /// the end.
    /// </summary>
    void OnInsufficientStanima()
    {
        var itemDataSys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        var userDataSys = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var vipConf = App.CurGame.ConfigManager.GetVipConf(userDataSys.MainUser.vip.vipLevel);

        var shopDataSys = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        var shopGid = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid;
        var itemId = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemId;
        var itemConf = App.CurGame.ConfigManager.GetItemConf(itemId);
        var shopItemConf = App.CurGame.ConfigManager.GetStoreItemConf(shopGid, 0);
        var mojoPrice = shopDataSys.CalSingleShopItemMojo(shopGid);
        var itemCount = itemDataSys.GetItemCount(itemId);

        DialogFeature1EventHandler leftEventHandler = null;
        DialogFeature2EventHandler rightEventHandler = null;

        Action showDialogAction = () =>
        {
            var str = string.Format(App.Multilanguage.GetMutiText("text_517"), itemConf.sp);

            UICommon.ShowCommonDlg(str, false, "icon_mojo", "icon_tili", mojoPrice.ToString(), itemCount.ToString(),
                App.Multilanguage.GetMutiText("text_452"), App.Multilanguage.GetMutiText("text_453"), string.Empty,
                (bool flag) => { }, leftEventHandler, rightEventHandler);
        };

        leftEventHandler = () =>
        {
            Logger.Log("Left button hit.");

            // A purchase needs more mojo than the price, since an equal amount also takes this
            // branch. The dialog closes and the insufficient-mojo prompt appears 0.3 seconds later
            // through Invoke, which finds ShowInsufficientMojo by its name.
            if (userDataSys.MainUser.mojo <= mojoPrice)
            {
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
                Invoke("ShowInsufficientMojo", 0.3f);
                return;
            }

            var buyRecord = shopDataSys.GetBuyRecord(shopGid);
            // The daily purchase limit is the shop item's dailyQuantity plus the VIP level's
            // drumstickCount; with 5 plus 2 and 7 already bought today, the toast is shown. The
            // check applies only when the quantity is specified and a buy record exists.
            if (shopItemConf.dailyQuantitySpecified && buyRecord != null && shopItemConf.dailyQuantity + vipConf.drumstickCount <= buyRecord.dailyCount)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_518"));
                return;
            }

            HttpItemSender.SendBuyItemRequset(shopGid, 0, 1, 0L);
        };

        rightEventHandler = () =>
        {
            Logger.Log("Right button hit.");

            // Uses one owned stamina item if the user has one, setting BagFrame.maskText first and
            // then closing the dialog; with no item, only a toast appears.
            var itemView = userDataSys.GetItem(itemId);
            if (itemView != null)
            {
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_527"), itemConf.sp);
                HttpItemSender.SendPBItemUseMessage(itemView.id, 1, 0L);

                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME, false);
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            }

        };

        showDialogAction();
    }

    void ShowInsufficientMojo()
    {
        Logger.Log("Should show insifficient mojo dialog.");
        ShopFrame.Instance.DealInsufficientMojo();
    }

    public void OnClose()
    {
        // Only the first call plays the reverse tween; later calls return early.
        if (m_isClosing)
            return;

        PanelTweener.PlayReverse();
        m_isClosing = true;
    }

    public void OnTweenAnimationDone()
    {
        // Deactivates the frame only when the finished tween was started by OnClose.
        if (m_isClosing)
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ELITE_ADVENTURE_LEVEL_INFO_FRAME, false);
    }
}
