/*
 * A difficulty button for an event adventure. SetConfig stores the level config, picks the title
 * and icon by difficulty, and shows the locked or unlocked group depending on whether the player's
 * level is below the config's minimum. OnClick rechecks the level lock, then the shared attempt
 * count, then stamina, and opens the level info frame with this config only when all three pass.
 * When stamina is short, OnInsufficientStanima opens a two-button dialog: the left button buys a
 * stamina item with mojo, and the right uses one from the bag. SetConfig must run before any
 * click, because every click path reads _config.
 */
using System;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;

public class EventAdventureLevelBtn : MonoBehaviour
{
    public GameObject LockGroupObj;
    public GameObject UnlockGroupObj;
    public UISprite IconSprite;
    public UILabel TitleLabel;

    private EventInstanceLevelConfig _config;
    /// <summary>
    /// These arrays have six entries each and are indexed by config.difficulty, so difficulty must
    /// be 0 to 5 or the lookup throws IndexOutOfRangeException.
    /// </summary>
    private readonly String[] _stringIds = new[] { "text_1059", "text_1060", "text_1061", "text_1062", "text_1063", "text_1064", };
    private readonly String[] _icons = new[] { "zc01", "zc02", "zc03", "zc04", "zc05", "zc06" };
    private readonly String[] _icons_unlock = new[] { "icon_item_53", "icon_item_52", "icon_item_54", "icon_item_51", "icon_item_55", "icon_item_56" };
    private readonly String[] _icons_lock = new[] { "icon_item_53", "icon_item_55", "icon_item_52", "icon_item_54", "icon_item_56", "icon_item_51" };

    public void SetConfig(EventInstanceLevelConfig config)
    {
        _config = config;
        // For example, difficulty 2 gives the title key "text_1061" and the sprite "icon_item_52".
        TitleLabel.text = App.Multilanguage.GetMutiText(_stringIds[config.difficulty]);
        IconSprite.spriteName = _icons_lock[config.difficulty];
        // The lock display is set once here from the current user level and is not refreshed until
        // SetConfig runs again, which is why OnClick checks the level again.
        SetLocked(IsLockedByLevel());
    }

    private bool IsLockedByLevel()
    {
        var userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        // The comparison is strict, so a player whose level equals minUserLevel is unlocked.
        return userData.MainUser.level < _config.minUserLevel;
    }

    private void SetLocked(bool locked)
    {
        LockGroupObj.SetActive(locked);
        UnlockGroupObj.SetActive(!locked);
    }


    void OnClick()
    {
        if (IsLockedByLevel())
        {
            // The toast shows minUserLevel + 1, so a stored minimum of 9 is displayed as 10.
            UICommon.ShowToast(String.Format(App.Multilanguage.GetMutiText("text_915"), _config.minUserLevel + 1));
            return;
        }

        var dataSysEventAdventure = (DataSysEventAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure);
        // Attempt data is looked up by the parent event's type, so every difficulty of the same
        // event shares one count and one max.
        var dataEventAdventure = dataSysEventAdventure.GetData(_config.parent.type);
        var dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

        // The attempt limit is checked before stamina, so a player who is out of both sees only
        // the text_208 toast and no dialog.
        if (dataEventAdventure.count >= dataEventAdventure.max)
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_208"));
        else if (_config.parent.staminaCost > dataSysUser.MainUser.stamina)
        {
            OnInsufficientStanima();
            return;
        }
        else
        {
            Logger.LogCyan("On Event Adventure #" + _config.gid + " Difficult #" + _config.difficulty + " Button Click.");

            // m_Config is assigned before Active, so the frame already has the config when it is
            // activated.
            var frame = (EventAdventureLevelInfoFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.EVENT_ADVENTURE_LEVEL_INFO_FRAME);
            frame.m_Config = _config;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.EVENT_ADVENTURE_LEVEL_INFO_FRAME);
        }
    }

    void OnInsufficientStanima()
    {
        // Every value below is read once, at click time; the dialog text and both handlers use
        // these captured values for as long as the dialog stays open.
        var dataSysItem = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
        var dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        var vipConfig = App.CurGame.ConfigManager.GetVipConf(dataSysUser.MainUser.vip.vipLevel);
        var shopData = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        int staminaItemShopGID = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemShopGid;
        int staminaItemId = App.CurGame.ConfigManager.PbConf.globalConf.staminaItemId;
        PBItemConf itemConfig = App.CurGame.ConfigManager.GetItemConf(staminaItemId);
        var storeConfig = App.CurGame.ConfigManager.GetStoreItemConf(staminaItemShopGID, 0);
        var mojoCount = shopData.CalSingleShopItemMojo(staminaItemShopGID);
        var stamineItemCount = dataSysItem.GetItemCount(staminaItemId);

        Logger.LogCyan("StaminaID: " + staminaItemId + ", Stamina Store ID: " + staminaItemShopGID);

        // Both handlers are declared null first because showDialog captures the variables rather
        // than their values; they are assigned before showDialog() runs, so the dialog receives
        // the real handlers.
        DialogFeature1EventHandler excuteLeft = null;
        DialogFeature2EventHandler excuteRight = null;

        Action showDialog = () =>
        {
            string strTitle = string.Format(App.Multilanguage.GetMutiText("text_517"), itemConfig.sp);
            bool bHavePrefix = false;
            string strPefix1 = "icon_mojo";
            string strPefix2 = "icon_tili";
            string str_1 = mojoCount.ToString();
            string str_2 = stamineItemCount.ToString();
            string strBtnStr1 = App.Multilanguage.GetMutiText("text_452");
            string strBtnStr2 = App.Multilanguage.GetMutiText("text_453");
            string strBtnStr3 = string.Empty;

            UICommon.ShowCommonDlg(strTitle, bHavePrefix, strPefix1, strPefix2
                    , str_1, str_2, strBtnStr1, strBtnStr2, strBtnStr3, (isOK) => { }, excuteLeft, excuteRight);
        };

        excuteLeft = () =>
        {
            Logger.Log("Left button hit.");

            // When the player's mojo is below the price, the count frame is closed and
            // ShowInsufficientMojo is invoked by name on this component 0.3 seconds later.
            if (dataSysUser.MainUser.mojo < mojoCount)
            {
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SHOP_COUNT_FRAME, false);
                Invoke("ShowInsufficientMojo", 0.3f);
            }
            else
            {
                PBViewUserBuyRecord cachedItemData = shopData.GetBuyRecord(staminaItemShopGID);
                // The daily cap is dailyQuantity plus the VIP drumstickCount. For example, 3 + 2
                // allows five buys, so a dailyCount of 5 shows text_518. Without a specified
                // quantity or a buy record, the request is always sent.
                if (storeConfig.dailyQuantitySpecified && cachedItemData != null
                    && storeConfig.dailyQuantity + vipConfig.drumstickCount <= cachedItemData.dailyCount)
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_518"));
                else
                    HttpItemSender.SendBuyItemRequset(staminaItemShopGID, 0, 1, 0L);
            }
        };

        excuteRight = () =>
        {
            Logger.Log("Right button hit.");

            // The right button uses one owned stamina item, or shows text_655 when the user holds
            // none.
            var pBViewItem = dataSysUser.GetItem(staminaItemId);
            if (pBViewItem != null)
            {
                // maskText is set before the use message is sent, so the bag frame has the text
                // when the response arrives.
                BagFrame.maskText = string.Format(App.Multilanguage.GetMutiText("text_527"), itemConfig.sp);
                HttpItemSender.SendPBItemUseMessage(pBViewItem.id, 1);
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SHOP_COUNT_FRAME, false);
            }
            else
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
        };


        showDialog();

    }

}
