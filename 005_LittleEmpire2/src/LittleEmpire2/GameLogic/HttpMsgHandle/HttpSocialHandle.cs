/*
 * Handles server responses for friends, friend gifts, blacklists, player visits and profile
 * changes. Each non-empty handler takes the shared PBBaseMessage wrapper, reads the sub-message
 * for its own action and branches on commonResponse.success. On success the common response goes
 * first to CommonResponseHandle.Handle. Only after that does the handler refresh or open UI
 * frames, fill the friends data system or switch game state. On failure the error code is logged
 * and passed to UICommon.ShowNetErrorCode. The handlers keep no state of their own and need no
 * call order; they share the DataSysFriends instance and the frames reached through App.CurGame.
 */
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.Base.NetWork;
using ProtoBuf;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Has no fields and only static methods, each handling one response action and returning
    /// nothing.
    /// </summary>
    class HttpSocialHandle
    {
        public static void HandleGetInviteListResponse(PBBaseMessage message)
        {
        }

        /// <summary>
        /// Reads nothing beyond commonResponse. After CommonResponseHandle.Handle runs, the friends
        /// frame is refreshed only if it is already active, so a closed frame stays closed.
        /// </summary>
        public static void HandleGetFriendGiftListResponse(PBBaseMessage message)
        {
            UnityEngine.Debug.Log("HandleGetFriendGiftListResponse");

            PBGetFriendGiftMessage tempMsg = message.getFriendGift;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);

                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FRIENDS_FRAME))
                {
                    FriendsFrame.Instance.Refresh();
                }

            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Rebuilds the around-player list in DataSysFriends from the response, then makes sure the
        /// find-friend frame shows it: refreshed if it is open, opened if it is not.
        /// </summary>
        public static void HandleGetAroundPlayerListResponse(PBBaseMessage message)
        {
            PBGetRandomUserMessage tempMsg = message.getRandomUser;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
                DataSysFriends dataSysFriends = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                // Clearing first makes the list match this response alone: with five players
                // stored from an earlier call and three users in this response, three entries
                // remain.
                dataSysFriends.aroundPlayerInfos.Clear();
                foreach (PBViewUserSimple view in tempMsg.response.users)
                {
                    AroundPlayerInfo info = new AroundPlayerInfo();
                    info.PBViewUserSimple = view;
                    // Entries are keyed by the user id read back from the view just stored on the
                    // info object.
                    dataSysFriends.aroundPlayerInfos.Add(info.PBViewUserSimple.id, info);
                }
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FIND_FRIEND_FRAME))
                {
                    FindFriendFrame.Instance.Refresh();
                }
                else
                {
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.FIND_FRIEND_FRAME);
                }

            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Changes no friends data. Beyond the common response, its only effect is to refresh the
        /// find-friend frame if it is open or open it otherwise, the same step the around-player
        /// handler takes.
        /// </summary>
        public static void HandleAddFriendResponse(PBBaseMessage message)
        {
            PBInviteFriendMessage tempMsg = message.inviteFriend;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FIND_FRIEND_FRAME))
                {
                    FindFriendFrame.Instance.Refresh();
                }
                else
                {
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.FIND_FRIEND_FRAME);
                }
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Like the blacklist, invite, speed-up, extend, sign and gift-option handlers below, this
        /// one does nothing on success beyond CommonResponseHandle.Handle, so any other effect on
        /// success comes from that call.
        /// </summary>
        public static void HandleDeleteFriendResponse(PBBaseMessage message)
        {
            PBDeleteFriendMessage tempMsg = message.deleteFriend;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleAddBlackListResponse(PBBaseMessage message)
        {
            PBFriendAddBlackMessage tempMsg = message.friendAddBlack;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleRemoveFromBlackListResponse(PBBaseMessage message)
        {
            PBFriendRemBlackMessage tempMsg = message.friendRemBlack;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        /// <summary>
        /// Stores the city from the response in DataSysFriends and then changes game state by way
        /// of the SWITCH state.
        /// </summary>
        public static void HandleVisitUserResponse(PBBaseMessage message)
        {
            PBVisitUserMessage tempMsg = message.visitUser;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
                DataSysFriends dataSysFriends = (App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends);
                if (tempMsg.response.city == null)
                {
                    Debug.LogError("response.response.city is null");
                }
                dataSysFriends.pbInviteUser = tempMsg.response.city;
                // Visiting always loads the named main city scene with a fan transition. The
                // visited player's data comes from pbInviteUser, which is set before the switch.
                SwitchingStateParam swichStateparam = new SwitchingStateParam();
                swichStateparam.m_scene = "zhucheng";
                swichStateparam.m_state = GameStateID.VIEW_OTHERS;
                // The target state VIEW_OTHERS and a fresh BuildingStateParam for it travel inside
                // the parameter passed to SWITCH, which is the state actually entered here.
                swichStateparam.m_NextStateParams = new BuildingStateParam();
                swichStateparam.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
                App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, swichStateparam);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleAgreeInviteResponse(PBBaseMessage message)
        {
            PBAgreeInviteMessage tempMsg = message.agreeInvite;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleRejectInviteResponse(PBBaseMessage message)
        {
            PBRejectInviteMessage tempMsg = message.rejectInvite;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleHelpSpeedUpResponse(PBBaseMessage message)
        {
            PBHelpBuildingSpeedMessage tempMsg = message.helpBuildingSpeed;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        /// <summary>
        /// On success, shows a localized toast when there is no response body. Otherwise it fills
        /// the player-interaction frame with the found user's id and name, marks it as a
        /// friend-application interaction, and opens it.
        /// </summary>
        public static void HandleFindUserResponse(PBBaseMessage message)
        {
            PBFindUserMessage tempMsg = message.findUser;

            if (tempMsg.commonResponse.success)
            {
                UnityEngine.Debug.Log("HandleFindUserResponse");

                CommonResponseHandle.Handle(tempMsg.commonResponse);

                if (tempMsg == null || tempMsg.response == null)
                {
                    UnityEngine.Debug.Log("HandleFindUserResponse is null!");

                    // text_1019 is a key looked up through App.Multilanguage, so the toast text
                    // follows the current language.
                    UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1019"));
                }
                else
                {
                    // The fields are set on the frame object returned by GetFrame before Active is
                    // called, so they are already in place when the frame is activated; the
                    // interaction type is stored as the int value of the enum.
                    PlayerInteractionFrame frame = (App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.PLAYER_INTERACTION_FRAME) as PlayerInteractionFrame);
                    frame.friendId = tempMsg.response.user.id;
                    frame.friendType = (int)MailPlayerInteractionType.MailPlayerInteractionApplyFriend;
                    frame.friendName = tempMsg.response.user.name;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.PLAYER_INTERACTION_FRAME);
                }
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleExtendFriendResponse(PBBaseMessage message)
        {
            PBEnlargeFriendMessage tempMsg = message.enlargeFriend;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        /// <summary>
        /// UpdateMainUIValue runs after CommonResponseHandle.Handle, so the main UI update sees
        /// whatever that call applied.
        /// </summary>
        public static void HandleChangeHeadIconResponse(PBBaseMessage message)
        {
            PBChangeIconMessage tempMsg = message.changeIcon;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
                MainUIFrame.Instance.UpdateMainUIValue();
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleChangeSignResponse(PBBaseMessage message)
        {
            PBChangeSignMessage tempMsg = message.changeSign;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }

        public static void HandleOptFriendGiftResponse(PBBaseMessage message)
        {
            PBFriendOptGiftMessage tempMsg = message.friendOptGift;
            if (tempMsg.commonResponse.success)
            {
                CommonResponseHandle.Handle(tempMsg.commonResponse);
            }
            else
            {
                Logger.Log("error code:" + tempMsg.commonResponse.error);
                UICommon.ShowNetErrorCode(tempMsg.commonResponse.error, null);
            }
        }


    }
}
