/*
 * Shows and buys one fixed shop item, identified by the id 50000007 in both Refresh and the use
 * handler. Refresh reads the item's price and buy record from the shop data system, its name and
 * description through the language table, and its remaining buy count from ShopFrame, then hands
 * them to the wrapper. Active calls Refresh, so the numbers are current each time the frame opens.
 * The use message repeats the price and limit lookup and sends the request only when both checks
 * pass. SetEffect pushes the gold and godTitleDuration fields, which other code must set before
 * calling it.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class GoldfingerInfoFrame : GUIFrame
    {
        public static GoldfingerInfoFrame Instance = null;
        public int gold = 0;
        public int godTitleDuration = 0;

        public GoldfingerInfoFrame(int layerPriority)
            : base(layerPriority)
        {
            Instance = this;
            this.needClearSkillState = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseGoldfingerMsg"),
                   new GUIMsgMgr.GUIMsgHandler(HandleCloseGoldfingerMsg));
            msgMgr.RegisterHandler(SysUtil.StringToHash("UseGoldfingerMsg"),
                   new GUIMsgMgr.GUIMsgHandler(HandleUseGoldfingerMsg));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseGoldfingerMsg"),
                   new GUIMsgMgr.GUIMsgHandler(HandleCloseGoldfingerMsg));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("UseGoldfingerMsg"),
                   new GUIMsgMgr.GUIMsgHandler(HandleUseGoldfingerMsg));
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }

        public void Refresh()
        {
            int goldfinnerId = 50000007;

            DataSysShop dateSys = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
            var mojo = dateSys.CalSingleShopItemMojo(goldfinnerId);
            PBItemConf godFingerItemCfg = App.CurGame.ConfigManager.GetItemConf(goldfinnerId);
            string desp = App.Multilanguage.GetMutiText(godFingerItemCfg.descId);
            string name = App.Multilanguage.GetMutiText(godFingerItemCfg.nameId);

            PBViewUserBuyRecord bugRecord = dateSys.GetBuyRecord(goldfinnerId);
            // ShopFrame.Instance supplies the remaining purchase count, so ShopFrame must have
            // been constructed before this frame refreshes.
            rootObject.GetComponent<GoldfingerInfoFrameWapper>().SetGoldfingerInfo(name, desp, (int)mojo
                , godFingerItemCfg.gold
                , ShopFrame.Instance.GetMaxBuyNumber(goldfinnerId));
        }

        public void SetEffect()
        {
            rootObject.GetComponent<GoldfingerInfoFrameWapper>().SetEffect(gold, godTitleDuration);
        }

        private void HandleCloseGoldfingerMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.GOLDFINGER_INFO_FRAME, false);
        }

        private void HandleUseGoldfingerMsg(GUIMsg msg)
        {
            int goldfinnerId = 50000007;

            DataSysShop dateSys = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
            var mojo = dateSys.CalSingleShopItemMojo(goldfinnerId);
            int canBuynumber = ShopFrame.Instance.GetMaxBuyNumber(goldfinnerId);
            // A count of zero or less shows message text_577. With count left but too little mojo,
            // nothing further happens in this method and no request is sent.
            if (canBuynumber > 0)
            {
                if (ShopFrame.Instance.HasEnoughMojo((int)mojo))
                {
                    // The request carries no item id; the limit and mojo checks above are both
                    // made on the client before it goes out.
                    LittleEmpire2.GameLogic.HttpMsgSender.HttpItemSender.GoldFingerRequset();
                }
            }
            else 
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("text_577"));
            }
        }
    }
}
