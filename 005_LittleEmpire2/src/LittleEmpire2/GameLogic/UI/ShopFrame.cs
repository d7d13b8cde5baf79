/*
 * Runs the shop screen: it switches categories, works out how many of an item may still be bought,
 * and routes purchases through ShopCountFrame. Category messages call Refresh, which records the
 * category and hands it to the ShopFrameWrapper component on the root object; Active shows the
 * last category again. To buy, HandleShopBuyMsg or ShowBuyInfoFrame checks GetMaxBuyNumber, and if
 * the result is above zero, ShowCountFrame stores the item id and wires OnBuyNumberChange and
 * OnConfirmBuy into the shared ShopCountFrame. Those callbacks price the count through the shop
 * data system and, on confirm, send the buy request when the user has enough mojo. A shortage
 * leads to the diamond purchase path or the gold purchase path.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class ShopFrame : GUIFrame
    {
        static public ShopFrame Instance = null;

        /// <summary>
        /// The category currently shown. It is kept across deactivation, so Active reopens the same
        /// category.
        /// </summary>
        public int _shopCategory = 0;
        /// <summary>
        /// Holds the item id set by ShowCountFrame; OnBuyNumberChange and OnConfirmBuy use it as
        /// the item to price and buy.
        /// </summary>
        int _needBuyNum = 0;
        public int _backShopCategory = 0;

        public ShopFrame(int type) : base(type)
        {
            Instance = this;
            NeedThreadUpdate = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        /// <summary>
        /// Returns how many more of the item may be bought now. A dailyQuantity of zero means there
        /// is no daily cap, so the global shopMaxBuyCount is returned with no VIP bonus. Otherwise
        /// the result is dailyQuantity minus today's dailyCount (nothing is subtracted when there
        /// is no record) plus the VIP extra. For example, a quantity of 5 with 3 bought and a VIP
        /// extra of 2 gives 4. Once the quota is used up the result is zero or below, and callers
        /// treat any result that is not above zero as no purchases left.
        /// </summary>
        public int GetMaxBuyNumber(int itemId)
        {
            DataSysShop dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;

            com.zenmera.highlordserver.proto.config.PBStoreConf shopItemConf = dataSysShop.GetShopItemById(itemId);
            com.zenmera.highlordserver.proto.view.PBViewUserBuyRecord viewUserBuyRecord = dataSysShop.GetBuyRecord(itemId);
            if (shopItemConf.dailyQuantity == 0)
            {
                return App.CurGame.ConfigManager.PbConf.globalConf.shopMaxBuyCount;
            }

            if (viewUserBuyRecord == null)
            {
                return shopItemConf.dailyQuantity + GetVipAddBuyNum(itemId);
            }
            else
            {
                return shopItemConf.dailyQuantity - viewUserBuyRecord.dailyCount + GetVipAddBuyNum(itemId);
            }
        }

        /// <summary>
        /// Returns the extra daily purchases that the user's VIP level grants for six specific
        /// items. Any other item, or a VIP level with no config, gets 0.
        /// </summary>
        int GetVipAddBuyNum(int itemId)
        {
            int buyNum = 0;
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBVipConf vipConfig = App.CurGame.ConfigManager.GetVipConf(user.MainUser.vip.vipLevel);
            if (vipConfig == null)
            {
                return buyNum;
            }

            switch (itemId)
            {
                case (int)GlobalType.GOLD:
                    buyNum = vipConfig.goldenTouchCount;
                    break;
                case (int)GlobalType.KING_FUND:
                    buyNum = vipConfig.rumCount;
                    break;
                case (int)GlobalType.SILVER_FUND:
                    buyNum = vipConfig.drumstickCount;
                    break;
                case (int)GlobalType.TAVERN_KEY:
                    buyNum = vipConfig.goldBoxCount;
                    break;
                case (int)GlobalType.CITYREWARD_KEY:
                    buyNum = vipConfig.copperBoxCount;
                    break;
                case (int)GlobalType.GOLD_CHEESE:
                    buyNum = vipConfig.xpCheeseCount;
                    break;
                default:
                    buyNum = 0;
                    break;
            }
            return buyNum;
        }

        #region 消息注册
        // 在本frame中注册关心的事件
        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
            handlerMgr.RegisterHandler(SysUtil.StringToHash("CloseShopMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCloseShopMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("ShopChargeMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopChargeMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("ShopGiftMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopGiftMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("ShopItemMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopItemMsg));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("BuyShopItemMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopBuyMsg));
        }

        // 在本frame中取消对事件的关心
        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("CloseShopMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCloseShopMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("ShopChargeMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopChargeMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("ShopGiftMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopGiftMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("ShopItemMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopItemMsg));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("BuyShopItemMsg"), new GUIMsgMgr.GUIMsgHandler(HandleShopBuyMsg));
        }
        #endregion

        /// <summary>
        /// 激活，进入时调用
        /// </summary>

        public override void Active()
        {
            base.Active();
            Refresh(_shopCategory, 0);
        }

        void HandleShopChargeMsg(GUIMsg msg)
        {
            // Selecting the category already shown does nothing, so the list is not rebuilt; the
            // gift and item handlers below follow the same rule.
            if (_shopCategory == (int)PBStoreCategory.CHARGE)
            {
                return;
            }
            Refresh((int)PBStoreCategory.CHARGE, 0);
            Logger.Log("HandleShopChargeMsg");
        }

        void HandleShopGiftMsg(GUIMsg msg)
        {
            if (_shopCategory == (int)PBStoreCategory.LIMIT_BONUS)
            {
                return;
            }
            Refresh((int)PBStoreCategory.LIMIT_BONUS, 0);
            Logger.Log("HandleShopGiftMsg");
        }

        void HandleShopItemMsg(GUIMsg msg)
        {
            if (_shopCategory == (int)PBStoreCategory.NORMAL)
            {
                return;
            }
            Refresh((int)PBStoreCategory.NORMAL, 0);
            Logger.Log("HandleShopItemMsg");
        }

        /// <summary>
        /// Returns true when the user's mojo covers the cost. Otherwise it opens the diamond
        /// purchase through DealInsufficientMojo and returns false, so callers only need to stop on
        /// false.
        /// </summary>
        public bool HasEnoughMojo(int needMojo, string getMojoCallback = null)
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            if (user.MainUser.mojo >= needMojo)
            {
                return true;
            }

            DealInsufficientMojo();
            return false;
        }

        public bool HasEnoughGold(int needGold, string getGoldCallback)
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            if (user.MainUser.gold >= needGold)
            {
                return true;
            }

            DealInsufficientGold();
            return false;
        }


        public void DealInsufficientMojo()
        {
            UICommon.ToBuyDiamond();
        }

        /// <summary>
        /// Offers to buy gold when gold is short, provided the gold quota still allows it. Because
        /// the item is gold, ShowShopCountFrame opens GOLDFINGER_INFO_FRAME rather than the count
        /// frame. With no quota left, a toast is shown instead.
        /// </summary>
        public void DealInsufficientGold()
        {
            int itemId = (int)GlobalType.GOLD;
            int maxBuyNumer = GetMaxBuyNumber(itemId);
            if (maxBuyNumer > 0)
            {
                ShowCountFrame(ShopCountFrame.BUY_MONEY, itemId, -1, maxBuyNumer);
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_736"));
            }
        }

        public void ShowBuyInfoFrame(int state, int buyItemId)
        {
            int maxBuyNumer = GetMaxBuyNumber(buyItemId);
            if (maxBuyNumer > 0)
            {
                ShowCountFrame(state, buyItemId, -1, maxBuyNumer);
            }
            else
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_577"));
            }
        }

        /// <summary>
        /// The callbacks are set on ShopCountFrame right before it opens, because its DeActive
        /// clears them. total is passed on as the count frame's buy value.
        /// </summary>
        void ShowCountFrame(int state, int buy_item_id, int max_value, int total)
        {
            ShopCountFrame.Instance._state = state;
            ShopCountFrame.Instance._confirmBuyShopItemCallback = OnConfirmBuy;
            ShopCountFrame.Instance._changeBuyNumberCallback = OnBuyNumberChange;
            _needBuyNum = buy_item_id;
            _backShopCategory = max_value;

            ShopCountFrame.Instance.ShowShopCountFrame(buy_item_id, total);
        }

        void HandleShopBuyMsg(GUIMsg msg)
        {
            // The item arrives in itemIndex, and purchases started here always use the BUY_MOJO
            // mode.
            BuyShopItemMsg buyShopItemMsg = msg as BuyShopItemMsg;

            int maxBuyNumer = GetMaxBuyNumber(buyShopItemMsg.itemIndex);
            if (maxBuyNumer > 0)
            {
                ShowCountFrame((int)ShopCountFrame.BUY_MOJO, buyShopItemMsg.itemIndex, buyShopItemMsg.heroIndex, maxBuyNumer);
            }
            else
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_577"));
            }
        }

        void OnBuyNumberChange(int buyNumber)
        {
            DataSysShop dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
            // Recomputes the price for each new count and pushes it to the count frame's total
            // display.
            int cost = dataSysShop.CalMultiShopItemMojo(_needBuyNum, buyNumber);
            ShopCountFrame.Instance.SetTotalCost(cost);

            App.Sound.Play(AudioResources.clickbutton, false, false);
        }

        /// <summary>
        /// The request is sent only when the user has enough mojo for the quoted cost; otherwise
        /// HasEnoughMojo has already opened the diamond purchase.
        /// </summary>
        void OnConfirmBuy(int num, int cost)
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            if (HasEnoughMojo(cost))
            {
                LittleEmpire2.GameLogic.HttpMsgSender.HttpItemSender.SendBuyItemRequset(_needBuyNum, 0, num, 0);
            }
        }

        void HandleCloseShopMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SHOP_FRAME);
            App.Sound.Play(AudioResources.bubble, false, false);
        }

        /// <summary>
        /// Every refresh resets _backShopCategory to 0 after the wrapper has redrawn the category.
        /// </summary>
        public void Refresh(int shopCategory, int jumpType = 0)
        {
            _shopCategory = shopCategory;
            rootObject.GetComponent<ShopFrameWrapper>().RefreshCategory(shopCategory, jumpType);
            _backShopCategory = 0;
        }
    }
}
