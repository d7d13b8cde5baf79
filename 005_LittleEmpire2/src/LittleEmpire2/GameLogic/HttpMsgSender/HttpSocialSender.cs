/*
 * Builds and sends the player's social and friend requests to the game server over HTTP. Every
 * method follows the same steps. BuildCommonMessage creates the typed body, and the method fills
 * in its request fields. It then wraps the body in a PBBaseMessage whose action value names the
 * body field that is set, passes that to HttpMgr.Instance.Request and writes a log line. The class
 * keeps no state of its own. Some senders read the current user or friend data from
 * App.CurGame.DataSysMgr, so that data must already hold the values to send. Only
 * SendAddBlackListRequset lets the caller attach a callback to the HttpMsg.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2.Base.NetWork;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgHandler;


namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    class HttpSocialSender
    {
        // 拉取好友赠送的礼物列表
        public static void SendGetFriendGiftListRequset()
        {
            // No request field is filled here, so the request carries only what BuildCommonMessage
            // puts into the body.
            PBGetFriendGiftMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetFriendGiftMessage>();

            // The action value tells the receiver which body field to read, so both lines must
            // name the same request: GetFriendGift with getFriendGift.
            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.GetFriendGift;
            rolePropRequest.getFriendGift = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendGetFriendGiftListRequset");
        }

        // 拉取附近的玩家列表
        public static void SendGetAroundPlayerListRequset()
        {
            // Like the gift list request, this takes no parameters; only the action
            // (GetRandomUser) and its body field differ.
            PBGetRandomUserMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetRandomUserMessage>();

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.GetRandomUser;
            rolePropRequest.getRandomUser = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendGetAroundPlayerListRequset");
        }

        // FriendAddBlack
        public static void SendAddBlackListRequset(long friendId, Action<PBBaseMessage> onAction = null)
        {
            // This is the only sender that forwards a callback. onAction, null by default, is
            // handed to the HttpMsg together with the message; the other senders build HttpMsg
            // from the message alone.
            PBFriendAddBlackMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendAddBlackMessage>();
            body.request.friendId = friendId;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.FriendAddBlack;
            rolePropRequest.friendAddBlack = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest, onAction));

            Logger.Log("SendAddBlackListRequsetSendAddBlackListRequset");
        }

        // 将玩家从黑名单移除 FriendRemBlack
        public static void SendRemoveFromBlackListRequset(long friendId)
        {
            // friendId names the player to take off the black list; the body is sent under
            // FriendRemBlack.
            PBFriendRemBlackMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendRemBlackMessage>();
            body.request.friendId = friendId;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.FriendRemBlack;
            rolePropRequest.friendRemBlack = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendRemoveFromBlackListRequset");
        }


        // 加好友AddtoFriendList
        public static void SendAddFriendRequset(long _friendId)
        {
            // The player to invite goes in friendId, and the request travels as an InviteFriend
            // action.
            PBInviteFriendMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBInviteFriendMessage>();
            body.request.friendId = _friendId;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.InviteFriend;
            rolePropRequest.inviteFriend = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendAddFriendRequsetSendAddFriendRequset");
        }

        // 删除好友DeleteFriend
        public static void SendDeleteFriendRequset(long friendId)
        {
            // Removes the friend given by friendId through a DeleteFriend action.
            PBDeleteFriendMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBDeleteFriendMessage>();
            body.request.friendId = friendId;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.DeleteFriend;
            rolePropRequest.deleteFriend = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendDeleteFriendRequsetSendDeleteFriendRequset");
        }

        // VisitUser
        public static void SendVisitUserRequset(long userId)
        {
            // The target of a visit goes in userId, not friendId, unlike the friend requests
            // above.
            PBVisitUserMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBVisitUserMessage>();
            body.request.userId = userId;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.VisitUser;
            rolePropRequest.visitUser = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendVisitUserRequsetSendVisitUserRequset");
        }

        // AgreeInvite
        public static void SendAgreeInviteRequset(long inviter)
        {
            // inviter is the id of the player whose invite is accepted, sent as a single value.
            PBAgreeInviteMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBAgreeInviteMessage>();
            body.request.inviter = inviter;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.AgreeInvite;
            rolePropRequest.agreeInvite = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendAgreeInviteRequsetSendAgreeInviteRequset");
        }

        //送礼Operation
        public static void SendFriendPowerRequset(long friendId)
        {
            // The three gift methods share PBFriendOptGiftMessage and the FriendOptGift action.
            // They differ in operation (1 here, 2 for one gift, 3 for all), in friendId and in the
            // giftId list. No gift id is added here.
            PBFriendOptGiftMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendOptGiftMessage>();
            body.request.friendId = friendId;
            body.request.operation = 1; // 送礼
           
            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.FriendOptGift;
            rolePropRequest.friendOptGift = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendFriendPowerRequset");
        }

        //获取指定礼物
        public static void GetFriendPowerRequset(long friendId,long giftId)
        {
            // Operation 2 is sent with the friend's id and exactly one gift id appended to the
            // giftId list.
            PBFriendOptGiftMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendOptGiftMessage>();
            body.request.friendId = friendId;
            body.request.operation = 2;
            body.request.giftId.Add(giftId);
            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.FriendOptGift;
            rolePropRequest.friendOptGift = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("GetFriendPowerRequset");
        }

        //获取全部礼物
        public static void GetAllFriendPowerRequset()
        {
            // Operation 3 is sent with friendId 0. The gift ids come from the local friend data,
            // so that data must already hold the gift list before this is called.
            PBFriendOptGiftMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBFriendOptGiftMessage>();
            body.request.friendId = 0;
            body.request.operation = 3;
            DataSysFriends dataSysFriends =  App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
            // AddRange appends every id that GetGiftIds returns; if it returns an empty
            // collection, the request carries an empty list.
            body.request.giftId.AddRange(dataSysFriends.GetGiftIds());
            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.FriendOptGift;
            rolePropRequest.friendOptGift = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("GetAllFriendPowerRequset");
        }

        //RejectInvite
        public static void SendRejectInviteRequset(List<long> inviter)
        {
            // Takes a list, so several invites can be rejected in one request; the ids are
            // appended in the list's order.
            PBRejectInviteMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBRejectInviteMessage>();
            body.request.inviter.AddRange(inviter);

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.RejectInvite;
            rolePropRequest.rejectInvite = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendRejectInviteRequsetSendRejectInviteRequset");
        }

        /////帮助加速
        public static void SendHelpSpeedUpRequset(long targetUserId, long buildingId)
        {
            // Both ids are needed: targetUserId is the player who owns the building and buildingId
            // is the building to speed up.
            PBHelpBuildingSpeedMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBHelpBuildingSpeedMessage>();
            body.request.targetUserId = targetUserId;
            body.request.buildingId = buildingId;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.HelpBuildingSpeed;
            rolePropRequest.helpBuildingSpeed = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendHelpSpeedUpRequsetSendHelpSpeedUpRequset");
        }

        /////FindUser
        public static void SendFindUserRequset(string userName)
        {
            // Searches by name. The same name is appended to the log line below.
            PBFindUserMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBFindUserMessage>();
            body.request.name = userName;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.FindUser;
            rolePropRequest.findUser = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendFindUserRequsetSendFindUserRequset:" + userName);
        }

        //// ExtendFriend
        public static void SendExtendFriendRequset()
        {
            // There is no parameter: the count sent is read from MainUser.addFriend, so that field
            // must be set before calling.
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBEnlargeFriendMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBEnlargeFriendMessage>();
            body.request.addFriendNum = dataSysUser.MainUser.addFriend;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.EnlargeFriend;
            rolePropRequest.enlargeFriend = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendExtendFriendRequsetSendExtendFriendRequset");
        }

        // ChangeHeadIcon
        public static void SendChangeHeadIconRequset()
        {
            // The icon sent is read from MainUser.userInfo.icon, so the caller updates the local
            // user info first and then calls this.
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBChangeIconMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBChangeIconMessage>();
            body.request.gid = dataSysUser.MainUser.userInfo.icon;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.ChangeIcon;
            rolePropRequest.changeIcon = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendChangeHeadIconRequsetSendChangeHeadIconRequset");
        }

        //// ChangeSign
        public static void SendChangeSignRequset()
        {
            // Sends the sign stored in MainUser.userInfo.sign, which must already hold the new
            // text.
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBChangeSignMessage body = HttpMessageBuilder.Instance.BuildCommonMessage<PBChangeSignMessage>();
            body.request.sign = dataSysUser.MainUser.userInfo.sign;

            PBBaseMessage rolePropRequest = new PBBaseMessage();
            rolePropRequest.action = PBBaseMessage.Action.ChangeSign;
            rolePropRequest.changeSign = body;

            HttpMgr.Instance.Request(new HttpMsg(rolePropRequest));

            Logger.Log("SendChangeSignRequsetSendChangeSignRequset");
        }
    }
}
