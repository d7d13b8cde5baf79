/*
 * A quantity picker for buying a shop item. The opener sets _state and the two callbacks, then
 * calls ShowShopCountFrame with an item id and a value. A gold item is sent to
 * GOLDFINGER_INFO_FRAME instead. Any other item is stored and this frame is activated, which
 * repositions the wrapper and initialises it with the item id. Deactivation clears both callbacks,
 * so each opening must set them again. After a purchase, ShowBuyResultTips builds the toast text
 * from the stored item id and _number.
 */
using System;
using UnityEngine;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI
{
    public class ShopCountFrame : GUIFrame
    {
        /// <summary>
        /// These are the modes stored in _state; ShowBuyGoldTips resets the mode to BUY_MOJO after
        /// it shows its toast.
        /// </summary>
        static readonly public int BUY_MOJO = 1;
        static readonly public int BUY_MONEY = 2;
        static readonly public int INFO_ONLY = 3;

        public static ShopCountFrame Instance = null;

        public delegate void CallbackTwoInt(int buyCount, int totalCost);
        public delegate void CallbackOneInt(int buyCount);

        /// <summary>
        /// The first callback is called with the count and total cost on confirm, and the second
        /// with the new count whenever it changes. The opener wires both, and DeActive sets both to
        /// null.
        /// </summary>
        public CallbackTwoInt _confirmBuyShopItemCallback;
        public CallbackOneInt _changeBuyNumberCallback;

        public int _buyItemId;
        public int _number;
        public int _max_number;
        public int _buy_value;

        public int _state = BUY_MOJO;

        public ShopCountFrame(int type) : base(type)
        {
            Instance = this;
            NeedThreadUpdate = true;
            NeedUpdate = false;
            useResBarType = ENeedResBarType.eIgnore;
        }

        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
            handlerMgr.RegisterHandler(SysUtil.StringToHash("CloseShopCountMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCloseShopCountMsg));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("CloseShopCountMsg"), new GUIMsgMgr.GUIMsgHandler(HandleCloseShopCountMsg));
        }

        /// <summary>
        /// 激活，进入时调用
        /// </summary>
        public override void Active()
        {
            base.Active();
            CallWapperFunction("RevisePosition", null);
            CallWapperFunction("InitShopItemCount", _buyItemId);
        }


        public void HandleCloseShopCountMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SHOP_COUNT_FRAME);
            App.Sound.Play(AudioResources.bubble, false, false);
        }

        public override void DeActive()
        {
            base.DeActive();

            _confirmBuyShopItemCallback = null;
            _changeBuyNumberCallback = null;
        }

        public void SetTotalCost(int cost)
        {
            CallWapperFunction("SetTotalCost", cost);
        }

        public void ShowBuyGoldTips()
        {
            PBItemConf conf = App.CurGame.ConfigManager.GetItemConf((int)GlobalType.GOLD);
            // Worked example: if the gold item's conf.gold is 500 and _number is 3, the toast
            // shows 1500.
            int value = conf.gold * _number;

            UICommon.ShowToast(String.Format(App.Multilanguage.GetMutiText("text_738"), value.ToString()));
            _state = BUY_MOJO;
        }

        public void ShowBuyResultTips()
        {
            DataSysShop dataSysShop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
            com.zenmera.highlordserver.proto.config.PBStoreConf shopItemConf = dataSysShop.GetShopItemById(_buyItemId);
            // Gold purchases get their own toast with the gold amount instead of the general
            // count-and-name text.
            if (shopItemConf.itemGid == (int)GlobalType.GOLD)
            {
                ShowBuyGoldTips();
                return;
            }
            string itemName = ((GlobalType)shopItemConf.itemGid).GetName();
            UICommon.ShowToast(String.Format(App.Multilanguage.GetMutiText("text_576"), _number.ToString(), itemName));
        }

        /// <summary>
        /// buyCostCoin defaults to int.MaxValue when the caller passes nothing. For gold the method
        /// returns before _buyItemId and _buy_value are set, so both keep their previous values.
        /// </summary>
        public void ShowShopCountFrame(int itemId, int buyCostCoin = int.MaxValue)
        {
            if (itemId == (int)GlobalType.GOLD)
            {
                // 金币购买
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.GOLDFINGER_INFO_FRAME);
                return;
            }
            _buyItemId = itemId;
            _buy_value = buyCostCoin;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.SHOP_COUNT_FRAME);
        }
    }
}
