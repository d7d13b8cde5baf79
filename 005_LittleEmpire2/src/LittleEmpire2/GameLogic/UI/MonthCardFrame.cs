/*
 * Opens as a popup and rebuilds its reward display on every activation. It closes itself when a
 * CloseMonthCardMsg reaches the message manager it registered with.
 */
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The month card's rewards; MonthCardFrameWrapper reads them from activity 1007.
    /// </summary>
    class MonthCardFrame : GUIFrame
    {
        public MonthCardFrame(int frameId)
            : base(frameId)
        {
            isPopup = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseMonthCardMsg"), HandleCloseMonthCardMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseMonthCardMsg"), HandleCloseMonthCardMsg);
        }

        public override void Active()
        {
            base.Active();
            // Clearing comes before showing, so each activation rebuilds the reward list instead
            // of adding to whatever the last activation left in it.
            CallWapperFunction("ClearRewardList");
            CallWapperFunction("ShowMonthCardInfo");
        }

        private void HandleCloseMonthCardMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
