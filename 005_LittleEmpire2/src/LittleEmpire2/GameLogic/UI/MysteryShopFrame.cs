using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The mystery shop, paid with altar points, or with IsGemShop the gem shop, paid with gem
    /// coin; MysteryShopFrameWrapper lists the stock of the one chosen.
    /// </summary>
    class MysteryShopFrame : GUIFrame
    {
        public static MysteryShopFrame Instance;
        public static bool IsGemShop;
        /// <summary>
        /// The item last exchanged in each shop.
        /// </summary>
        public int mExChangeId;
        public int mGemShopId;
        public bool isRefresh;
        public bool fromGotoMysteryShop;

        public MysteryShopFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("RefreshMysteryShopMsg"), HandleRefreshMysteryShopMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseMysteryShopMsg"), HandleCloseMysteryShopMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("RefreshMysteryShopMsg"), HandleRefreshMysteryShopMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseMysteryShopMsg"), HandleCloseMysteryShopMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitMysteryShop");
        }

        /// <summary>
        /// Opens the shop, or shows the new stock when it is open.
        /// </summary>
        public void ShowMysteryShopFrame()
        {
            if (isActived)
                CallWapperFunction("InitMysteryShop");
            else
                App.CurGame.GUIFrameMgr.Active(frameID);
        }

        public void RefreshSingleItemStatus()
        {
            CallWapperFunction("InitMysteryShop");
        }

        public void AutoRefreshMysteryShopFrame()
        {
            CallWapperFunction("InitMysteryShop");
        }

        private void HandleRefreshMysteryShopMsg(GUIMsg msg)
        {
            if (IsGemShop)
                HttpShopSender.GemShopRefreshRequest();
            else
                HttpShopSender.MysteryShopRefreshRequest();
        }

        private void HandleCloseMysteryShopMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
