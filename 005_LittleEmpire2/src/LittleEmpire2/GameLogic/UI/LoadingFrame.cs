/*
 * Resource loading frame. It dims the frame beneath it, turns off the resource bar for the frame
 * behind, and listens for the "XMessage" GUI message between RegisterHandlers and
 * UnRegisterHandlers.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Resource Loading frame
    /// </summary>
    class LoadingFrame : GUIFrame
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public LoadingFrame(int frameId)
            : base(frameId)
        {
            // Both flags are set once at construction, and nothing else in this class changes
            // them.
            NeedToDimPrevFrame = true;
            BackFrameNeedResBar = false ;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(("XMessage").StringToHash(), HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(("XMessage").StringToHash(), HandleXMessage);
        }
        private void HandleXMessage(GUIMsg guiMsg)
        {
            // The early return ignores any message that is not an XGUIMsg.
            XGUIMsg msg = guiMsg as XGUIMsg;
            if (msg == null)
            {
                return;
            }
        }
    }
}
