/*
 * Lists pending friend invites from DataSysFriends.inviteUserInfos and rejects one or all of them
 * through HttpSocialSender. Refresh clears the view's list and re-adds every invite. Active calls
 * Refresh, and outside code can also call it through Instance. The reject handlers only send the
 * request and don't refresh the list or change local invite data.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class RequestListFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor to the last frame built.
        /// </summary>
        static public RequestListFrame Instance = null;

        public RequestListFrame(int frameID)
            : base(frameID)
        {
            Instance = this;
            bSupportReturnToCity = true;
            bCloseOtherFrameToRender = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("RequestListCloseMsg"), HandleRequestListCloseMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("DelRequestMsg"), HandleDelRequestMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("DelAllReqMsg"), HandleDelAllReqMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("RequestListCloseMsg"), HandleRequestListCloseMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("DelRequestMsg"), HandleDelRequestMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("DelAllReqMsg"), HandleDelAllReqMsg);
        }

        void HandleRequestListCloseMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.REQUEST_LIST_FRAME, false);
        }

        void HandleDelAllReqMsg(GUIMsg msg)
        {
            // Gathers each invite's sender id from PBViewUserSimple.id. With no invites, the
            // request is sent with an empty list.
            List<long> inIdList = new List<long>();
            DataSysFriends dataSysFriends = (DataSysFriends)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends);
            foreach (InviteUserInfo user in dataSysFriends.inviteUserInfos.Values )
            {
                inIdList.Add(user.PBViewUserSimple.id);
            }
            HttpSocialSender.SendRejectInviteRequset(inIdList);
        }

        void HandleDelRequestMsg(GUIMsg msg)
        {
            // The message must be a DelRequestMsg carrying the invite's requestId. It is sent as a
            // one-item list.
            DelRequestMsg xMsg = msg as DelRequestMsg;
            HttpSocialSender.SendRejectInviteRequset(new List<long>(){ xMsg.requestId });
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }

        public void Refresh()
        {
            DataSysFriends dataSysFriends = (DataSysFriends)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends);
            // The view's list is cleared first so repeated Refresh calls don't add duplicate rows.
            CallWapperFunction("ClearInviteUsers", null);
            foreach (InviteUserInfo user in dataSysFriends.inviteUserInfos.Values)
            {
                // One AddInviteUserItem per invite, in the order Values enumerates them.
                CallWapperFunction("AddInviteUserItem", user);
            }
            
        }

    }
}
