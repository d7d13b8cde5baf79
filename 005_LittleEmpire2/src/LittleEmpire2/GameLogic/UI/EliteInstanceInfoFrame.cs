/*
 * Elite instance info frame that registers a single "XMessage" handler and, on each activation,
 * asks its wrapper to run InitConstains after base activation.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class EliteInstanceInfoFrame : GUIFrame
    {
        public static EliteInstanceInfoFrame Instance = null;

        public EliteInstanceInfoFrame(int frameId)
            : base(frameId)
        {
            // Static handle to the latest constructed frame; it stays null until one is built.
            Instance = this;
            dmj = false;
            dmk = false;
            dmh = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), this.HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), this.HandleXMessage);
        }

        private void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xMsg = msg as XGUIMsg;
            if (xMsg == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
            // Called after base.Active on every opening, not only the first.
            CallWapperFunction("InitConstains");
        }
    }
}
