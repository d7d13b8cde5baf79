/*
 * Diamond purchase frame that shows the resource bar and rebuilds its content on every activation.
 * Active calls Refresh, which asks the view to set base info and build the purchase item list.
 * Refresh is public, so other code can redraw the frame while it is open. The handlers close the
 * frame, open the month card frame on top of it, or swap it for the shop frame.
 */
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class BuyDiamondFrame : GUIFrame
    {
        public static BuyDiamondFrame Instance;

        public BuyDiamondFrame(int frameID)
            : base(frameID)
        {
            Instance = this;
            m_notUseOpenCloseAnim = true;

            // Requests the resource bar while this frame is shown.
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);

            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseBuyDiamondMsg"), HandleCloseBuyDiamondMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("VipInfoMsg"), HandleVipInfoMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("MonthCardMsg"), HandleMonthCardMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);

            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseBuyDiamondMsg"), HandleCloseBuyDiamondMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("VipInfoMsg"), HandleVipInfoMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("MonthCardMsg"), HandleMonthCardMsg);
        }

        #region Handler

        /// <summary>
        /// Opens the month card frame without closing this one.
        /// </summary>
        private void HandleMonthCardMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.MONTH_CARD_FRAME);
        }

        /// <summary>
        /// Closes this frame before opening the shop frame, so the two are not open together.
        /// </summary>
        private void HandleVipInfoMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BUY_DIAMOND_FRAME, false);
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SHOP_FRAME);
        }

        private void HandleCloseBuyDiamondMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BUY_DIAMOND_FRAME, false);
            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
        #endregion


        public override void Active()
        {
            base.Active();
            Refresh();
        }
        public void Refresh()
        {
            // Both calls pass null, so this frame supplies no data to them.
            CallWapperFunction("SetBaseInfo", null);
            CallWapperFunction("InitBuyDiamondItemList", null);
        }
    }
}
