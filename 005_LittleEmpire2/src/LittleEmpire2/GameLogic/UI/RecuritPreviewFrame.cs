/*
 * Frame whose only handler is for XMessage. That handler returns on any message that is not an
 * XGUIMsg. Active adds nothing to the base activation. The constructor sets the static Instance
 * and allows return-to-city.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Storage;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class RecuritPreviewFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor to the last frame built.
        /// </summary>
        static public RecuritPreviewFrame Instance;


        public RecuritPreviewFrame(int frameID)
            : base(frameID)
        {
            Instance = this;
            bSupportReturnToCity = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        void HandleXMessage(GUIMsg msg)
        {
            // as yields null for other message types, which end the handler here.
            XGUIMsg xMessage = msg as XGUIMsg;
            if (xMessage == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
        }

    }

}
