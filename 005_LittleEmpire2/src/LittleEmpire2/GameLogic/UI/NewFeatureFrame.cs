/*
 * A popup that passes its current curGuideInfo to the wrapper each time it is activated, and
 * closes itself on CloseNewFeatureMsg. Instance holds the most recently constructed frame, so
 * callers use it to set curGuideInfo before activating.
 */
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows the feature a guide step unlocks; PlayerUpgradeFrame sets curGuideInfo before Active.
    /// </summary>
    class NewFeatureFrame : GUIFrame
    {
        public static NewFeatureFrame Instance;
        /// <summary>
        /// Read only in Active, so a value set while the frame is already open reaches the screen
        /// only on the next activation.
        /// </summary>
        public PBGuideConf curGuideInfo;

        public NewFeatureFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            isPopup = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseNewFeatureMsg"), HandleCloseNewFeatureMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseNewFeatureMsg"), HandleCloseNewFeatureMsg);
        }

        public override void Active()
        {
            base.Active();
            // Passes whatever curGuideInfo holds at this moment, null included.
            CallWapperFunction("ShowNewFeature", curGuideInfo);
        }

        private void HandleCloseNewFeatureMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
