/*
 * Frame that registers a single handler, for XMessage. The handler only checks whether the message
 * is an XGUIMsg and returns, so receiving it has no further effect.
 */
namespace LittleEmpire2.GameLogic.UI
{
    using Base.Util;
    using GameLogic;
    using GameLogic.DataSystem;
    using System.Runtime.CompilerServices;

    internal class XFrame : GUIFrame
    {
        /// <summary>
        /// Most recently constructed instance, set in the constructor.
        /// </summary>
        public static XFrame message = null;

        public XFrame(int dialogName) : base(dialogName)
        {
            message = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), new GUIMsgMgr.GUIMsgHandler(this.HandleXMessage));
        }

        /// <summary>
        /// Undoes RegisterHandlers for the XMessage hash.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), new GUIMsgMgr.GUIMsgHandler(this.HandleXMessage));
        }

        private void HandleXMessage(GUIMsg msg)
        {
            // A message of any other type returns here, and one of the right type reaches the end
            // of the method as well.
            XGUIMsg message = msg as XGUIMsg;
            if (message == null)
            {
                return;
            }
        }
    }
}
