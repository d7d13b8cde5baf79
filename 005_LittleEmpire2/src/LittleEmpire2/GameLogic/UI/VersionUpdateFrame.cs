/*
 * Version update frame that records itself in Instance on construction and holds the static fields
 * needUpdate, isUpdatingApp and updateMessage. On activation it asks the view script to run Init,
 * and it registers a handler for the hashed XMessage.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class VersionUpdateFrame : GUIFrame
    {
        public static VersionUpdateFrame Instance = null;

        public static bool needUpdate = false;
        public static bool isUpdatingApp = false;
        public static string updateMessage;

        public VersionUpdateFrame(int index)
            : base(index)
        {
            // Each construction replaces the static Instance.
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("XMessage".StringToHash(), HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler("XMessage".StringToHash(), HandleXMessage);
        }

        private void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg m = msg as XGUIMsg;

            if (m == null)
                return;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("Init");
        }
    }
}
