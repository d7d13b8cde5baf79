/*
 * Drives the bag screen: activation rebuilds the item data system's bag list and hands it to the
 * wrapper, and the registered messages close the bag, open the sell confirmation or shop frame, or
 * send a resort request. The static BagUseItem uses an item: it stores the item and a result text
 * in static fields, returns early for experience items or missing box items, and otherwise sends a
 * use request. ItemUseDialogConfirm reuses the stored item to send the same request after a dialog
 * answer.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI
{
    class BagFrame : GUIFrame
    {
        static public BagFrame ins = null;

        /// <summary>
        /// Static and shared by all instances: BagUseItem overwrites both on every call, and
        /// ItemUseDialogConfirm reads item back later; maskText is written here and not read in
        /// this class.
        /// </summary>
        static public PBViewItem item;
        static public string maskText;

        public BagFrame(int dependentFrameID)
            : base(dependentFrameID)
        {
            BagFrame.ins = this;

            NeedCache = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("CloseBag"), HandleCloseBag);
            msgCenter.RegisterHandler(SysUtil.StringToHash("SellBagItem"), HandleSellBagItem);
            msgCenter.RegisterHandler(SysUtil.StringToHash("SortBag"), HandleSortBag);
            msgCenter.RegisterHandler(SysUtil.StringToHash("BagToShop"), HandleBagToShop);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.UnRegisterHandlers(msgCenter);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("CloseBag"), HandleCloseBag);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("SellBagItem"), HandleSellBagItem);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("SortBag"), HandleSortBag);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("BagToShop"), HandleBagToShop);
        }
        

        public override void Active()
        {
            DataSysItem itemdata = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            // The list is rebuilt before base.Active and before GetItemList, so RefreshBag
            // receives the rebuilt list rather than the one from the previous opening.
            itemdata.ReBuildBagList();
            base.Active();
            CallWapperFunction("RefreshBag", itemdata.GetItemList());
            // Opening the bag clears the bag button's indicator.
            MainUIFrame.NeedShowBagIndicator = false;
        }

        private void HandleCloseBag(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BAG_FRAME);
            UITooltip.ShowText(null);
        }

        private void HandleSellBagItem(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ITEM_CONFIRM_FRAME);
            UITooltip.ShowText(null);
        }

        private void HandleSortBag(GUIMsg msg)
        {
            // The message is expected to be a QuickParamMsg; its quickType is forwarded unchanged
            // in the resort request.
            QuickParamMsg mMsg = msg as QuickParamMsg;
            HttpItemSender.SendBagResortRequset(mMsg.quickType);            
        }
        
        public static void BagUseItem(PBViewItem _item)
        {
            item = _item;

            var itemConf = App.CurGame.ConfigManager.GetItemConf(item.gid);

            // Experience items are checked first and leave through the hero list frame with the
            // config gid, storing the item but sending no use request and leaving maskText as it
            // was.
            if (itemConf.type == (int)ItemType.expItem)
            {				
				HeroListFrame.instance.ShowExpForHeros(itemConf.gid);

				return;
            }

            // For types 1 to 4 the localized text is formatted with the single config amount
            // matching the type: sp, power, gold or mojo; e.g. a type 3 item whose gold is 500
            // puts 500 into text_529.
            if (itemConf.type == 1)
            {
                maskText = string.Format(App.Multilanguage.GetMutiText("text_527"), itemConf.sp);
            }
            else if (itemConf.type == 2)
            {
                maskText = string.Format(App.Multilanguage.GetMutiText("text_528"), itemConf.power);
            }
            else if (itemConf.type == 3)
            {
                maskText = string.Format(App.Multilanguage.GetMutiText("text_529"), itemConf.gold);
            }
            else if(itemConf.type == 4)
            {
                maskText = string.Format(App.Multilanguage.GetMutiText("text_530"), itemConf.mojo);
            }
            else if (itemConf.type == 5)
            {
                var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                // Type 5 requires the user to hold the item named by boxGid; without it a toast
                // names that item through its config nameId, and the method returns before any
                // request is sent.
                if(user.GetItem(itemConf.boxGid) == null)
                {
                    var conf = App.CurGame.ConfigManager.GetItemConf(itemConf.boxGid);
                    UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_531"), App.Multilanguage.GetMutiText(conf.nameId)));
                    return;
                }

                maskText = App.Multilanguage.GetMutiText("use_item_get_new_item");
            }
            else if (itemConf.type == 6)
            {               
                var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                // Same guard as type 5, but keyed on boxKey and using text_532.
                if (user.GetItem(itemConf.boxKey) == null)
                {
                    var conf = App.CurGame.ConfigManager.GetItemConf(itemConf.boxKey);
                    UICommon.ShowToast(string.Format(App.Multilanguage.GetMutiText("text_532"), App.Multilanguage.GetMutiText(conf.nameId)));
                    return;
                }

                maskText = App.Multilanguage.GetMutiText("use_item_get_new_item");
            }
            else if(itemConf.type == 8)
            {
                maskText = App.Multilanguage.GetMutiText("text_674");
            }
            else
            {
                // Any type not matched above gets the generic success text and still sends the
                // request.
                maskText = App.Multilanguage.GetMutiText("item_use_success");
            }
            // Every branch that reaches here sends the item's id with the fixed arguments 1 and 0.
            HttpItemSender.SendPBItemUseMessage(item.id, 1, 0);
        }

        private void HandleBagToShop(GUIMsg msg)
        {
            UITooltip.ShowText(null);
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SHOP_FRAME);
        }

        private static void ItemUseDialogConfirm(bool confirm)
        {
            // Sends only when the answer is yes and BagUseItem has stored an item; the common
            // dialog frame is deactivated in every case.
            if (confirm && item != null)
            {
                HttpItemSender.SendPBItemUseMessage(item.id, 1, 0);
            }

            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.COMMON_DIALOG_FRAME);
        }
    }
}
