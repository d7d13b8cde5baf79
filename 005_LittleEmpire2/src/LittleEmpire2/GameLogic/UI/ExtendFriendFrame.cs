/*
 * Asks the player to confirm extending the friend list. The OK message sends the extend request
 * through HttpSocialSender and then closes the frame; the cancel message only closes it. The
 * constructor stores the frame in the static Instance.
 */
using System;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class ExtendFriendFrame : GUIFrame
    {
        public static ExtendFriendFrame Instance = null;
        public String m_SpeContent = "";

        public ExtendFriendFrame(int depth)
            : base(depth)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("ExtendFriendOkMsg"), HandleExtendFriendOkMsg);
            handler.RegisterHandler(SysUtil.StringToHash("ExtendFriendCancelMsg"), HandleExtendFriendCancelMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("ExtendFriendOkMsg"), HandleExtendFriendOkMsg);
            handler.UnRegisterHandler(SysUtil.StringToHash("ExtendFriendCancelMsg"), HandleExtendFriendCancelMsg);
        }

        private void HandleExtendFriendOkMsg(GUIMsg msg)
        {
            // The request is sent first, and the frame closes right after without waiting for a
            // reply.
            HttpSocialSender.SendExtendFriendRequset();
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EXTEND_FRIEND_FRAME);
        }

        private void HandleExtendFriendCancelMsg(GUIMsg msg)
        {
            // Cancel sends nothing.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EXTEND_FRIEND_FRAME);
        }
    }
}
