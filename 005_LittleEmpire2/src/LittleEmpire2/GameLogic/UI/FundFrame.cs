/*
 * Shows the fund screen. Opening it and Refresh both run the wrapper's InitFundFrame, so a refresh
 * rebuilds the view the same way an opening does. The close message deactivates the frame and then
 * plays the bubble sound.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    class FundFrame : GUIFrame
    {
        /// <summary>
        /// Set to the most recently built frame, so other code can call Refresh on it.
        /// </summary>
        public static FundFrame Instance;
        public FundFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
            useResBarType = ENeedResBarType.eNotNeed;
            needResBar = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("CloseFundFrame"), HandleCloseFundFrame);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseFundFrame"), HandleCloseFundFrame);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitFundFrame");
        }

        public void Refresh()
        {
            CallWapperFunction("InitFundFrame");
        }

        private void HandleCloseFundFrame(GUIMsg handledMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.FUND_FRAME, false);
            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
    }
}
