/*
 * GUI frame that stores itself in a static instance when created. Between RegisterHandlers and
 * UnRegisterHandlers it subscribes to the "XMessage" GUI message, whose handler returns early for
 * any message that is not an XGUIMsg.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;
using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    internal class LatestLoginAccountFrame : GUIFrame
    {
        public LatestLoginAccountFrame(int frameId)
            : base(frameId)
        {
            // Each construction replaces m_Instance, so it refers to the latest frame created.
            m_Instance = this;
        }

        public static LatestLoginAccountFrame m_Instance = null;

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            // UnRegisterHandlers removes the same hash and handler pair, after which the message
            // no longer reaches this frame.
            guiMsgMgr.RegisterHandler(("XMessage").StringToHash(), HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(("XMessage").StringToHash(), HandleXMessage);
        }
        private void HandleXMessage(GUIMsg guiMsg)
        {
            XGUIMsg msg = guiMsg as XGUIMsg;
            if (msg == null)
            {
                return;
            }
        }
    }
}
