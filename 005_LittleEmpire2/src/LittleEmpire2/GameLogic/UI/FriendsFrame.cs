/*
 * Runs the friends screen with two tabs chosen by mTabIndex. Tab 0 sorts the cached friends by VIP
 * level and then level, pairs them into rows of two, and feeds the infinite list. Tab 1 passes
 * every entry of powerFriendInfos to the wrapper. Messages either switch tabs and call Refresh,
 * send power, gift and player-search requests to the server, or fill the player-interaction
 * frame's id, type and name before activating it. Active resets to tab 0 and finds the list
 * component that the tab-0 refresh needs, so Active must run before any tab-0 Refresh.
 */
using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Random = UnityEngine.Random;

namespace LittleEmpire2.GameLogic.UI
{
    class FriendsFrame : GUIFrame
    {
        public static FriendsFrame Instance;
        /// <summary>
        /// 0 shows the friend list and 1 shows the power list; any other value makes Refresh only
        /// update the friend count.
        /// </summary>
        private int mTabIndex;
        /// <summary>
        /// Looked up under rootObject on each Active. Refresh's tab-0 branch calls it and throws
        /// NullReferenceException if it is still null.
        /// </summary>
        private InfiniteListPopulator mTableView;
        public FriendsFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
            needResBar = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            //From FriendsFrame
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FriendsMsg"), HandleFriendsMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FriendGiftMsg"), HandleFriendGiftMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("RequestMsg"), HandleRequestMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FriendInfoMsg"), HandleFriendInfoMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("AroundPlayerInfoMsg"), HandleAroundPlayerInfoMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("InviteUserInfoMsg"), HandleInviteUserInfoMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FindUserFrameMsg"), HandleFindUserFrameMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("CloseFriendsMsg"), HandleCloseFriendsMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FriendSentPowerMsg"), HandleFriendSentPowerMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("FriendGetPowerMsg"), HandleFriendGetPowerMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("GetAllPowerMsg"), HandleGetAllPowerMsg);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("ExtendFriendMsg"), HandleExtendFriendMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FriendsMsg"), HandleFriendsMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FriendGiftMsg"), HandleFriendGiftMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("RequestMsg"), HandleRequestMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FriendInfoMsg"), HandleFriendInfoMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("AroundPlayerInfoMsg"), HandleAroundPlayerInfoMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("InviteUserInfoMsg"), HandleInviteUserInfoMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FindUserFrameMsg"), HandleFindUserFrameMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseFriendsMsg"), HandleCloseFriendsMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FriendSentPowerMsg"), HandleFriendSentPowerMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("FriendGetPowerMsg"), HandleFriendGetPowerMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("GetAllPowerMsg"), HandleGetAllPowerMsg);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("ExtendFriendMsg"), HandleExtendFriendMsg);
        }

        

        //Gift msgs
        /// <summary>
        /// Shows the gifts held and asks the server for the latest; its reply refreshes the tab.
        /// </summary>
        private void HandleFriendGiftMsg(GUIMsg handleMsg)
        {
            // Set before Refresh, because Refresh branches on it.
            mTabIndex = 1;
            Refresh();
            HttpSocialSender.SendGetFriendGiftListRequset();
        }

        private void HandleFriendSentPowerMsg(GUIMsg handleMsg)
        {
            // The as-cast yields null for any other message type, and reading requestId would then
            // throw.
            FriendSentPowerMsg msg = handleMsg as FriendSentPowerMsg;
            HttpSocialSender.SendFriendPowerRequset(msg.requestId);
        }

        private void HandleFriendGetPowerMsg(GUIMsg handleMsg)
        {
            // Both the hero uid and the request id from the message go into the power request.
            FriendGetPowerMsg msg = handleMsg as FriendGetPowerMsg;
            HttpSocialSender.GetFriendPowerRequset(msg.heroUid, msg.requestId);
        }

        private void HandleGetAllPowerMsg(GUIMsg handleMsg)
        {
            HttpSocialSender.GetAllFriendPowerRequset();
        }

        private void HandleExtendFriendMsg(GUIMsg handleMsg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.EXTEND_FRIEND_FRAME);
        }

        private void HandleFindUserFrameMsg(GUIMsg handleMsg)
        {
            Logger.Log("HandleFindUserFrameMsg");
            HttpSocialSender.SendGetAroundPlayerListRequset();
        }


        public override void Active()
        {
            base.Active();
            // Every opening starts on the friend tab, whichever tab was shown last.
            mTabIndex = 0;
            mTableView = rootObject.GetComponentInChildren<InfiniteListPopulator>();
            Refresh();
        }

        /// <summary>
        /// Puts higher VIP level first and, within equal VIP, higher level first; returning 1
        /// places elem1 after elem2. For example, A (vip 2, level 10) against B (vip 2, level 15)
        /// returns 1, so B comes first. Equal VIP and equal level return 0.
        /// </summary>
        private int DefaultComparator(FriendInfo elem1, FriendInfo elem2)
        {
            //Sort by vip, level
            if (elem1.PBViewUserSimple.vipLevel == elem2.PBViewUserSimple.vipLevel && elem1.PBViewUserSimple.level == elem2.PBViewUserSimple.level)
            {
                return 0;
            }
            // The first test has already taken exact ties, so the <= on level here only ever acts
            // as <.
            if (elem1.PBViewUserSimple.vipLevel < elem2.PBViewUserSimple.vipLevel ||
                (elem1.PBViewUserSimple.vipLevel == elem2.PBViewUserSimple.vipLevel && elem1.PBViewUserSimple.level <= elem2.PBViewUserSimple.level))
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        public void Refresh()
        {
            if (mTabIndex == 0)
            {
                CallWapperFunction("SetTabFriend");
                DataSysFriends friendData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                List<FriendInfo> friendLst = new List<FriendInfo>();
                foreach (FriendInfo elem in friendData.friendInfos.Values)
                {
                    friendLst.Add(elem);
                }
                // List.Sort is unstable, so friends with the same VIP and level may swap places
                // between refreshes.
                friendLst.Sort(DefaultComparator);
                ArrayList objLst = new ArrayList();
                CallWapperFunction("ClearFriends");
                // Steps by two to build rows of up to two friends: 5 friends give rows [0,1],
                // [2,3] and [4], and no friends give an empty row list.
                for (int i = 0; i < friendLst.Count; i+=2)
                {
                    List<FriendInfo> lst = new List<FriendInfo>();
                    lst.Add(friendLst[i]);
                    if (i + 1 < friendLst.Count)
                    {
                        lst.Add(friendLst[i + 1]);
                    }
                    objLst.Add(lst);
                }
                // The list receives rows rather than single friends, so each item is a
                // List<FriendInfo> holding one or two entries.
                mTableView.InitTableView(objLst, 0);
            }
            else if (mTabIndex == 1)
            {
                CallWapperFunction("SetTabGift");
                DataSysFriends friendData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                // The wrapper's power list is cleared before adding, so repeated refreshes don't
                // stack duplicate entries.
                CallWapperFunction("ClearPowerList");
                foreach (var friend in friendData.powerFriendInfos.Values)
                {
                    CallWapperFunction("AddPowerListItem", friend);
                }
            }
            // Runs for every tab value, including values other than 0 and 1.
            CallWapperFunction("UpdateFriendNum");
        }

        private void HandleFriendsMsg(GUIMsg handleMsg)
        {
            mTabIndex = 0;
            Refresh();
        }


        private void HandleRequestMsg(GUIMsg handleMsg)
        {
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.REQUEST_LIST_FRAME);
        }

        private void HandleFriendInfoMsg(GUIMsg handleMsg)
        {
            FriendInfoMsg msg = handleMsg as FriendInfoMsg;
            PlayerInteractionFrame playerInteractionFrame =
                    App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.PLAYER_INTERACTION_FRAME) as PlayerInteractionFrame;

            // The fields are set before Active so the interaction frame already holds this player
            // when it opens. friendType 0 comes from this friend-info path, while the
            // around-player and invite handlers below use 1 and 2.
            playerInteractionFrame.friendId = msg.friendInfo.PBViewUserSimple.id;
            playerInteractionFrame.friendType = 0;
            playerInteractionFrame.friendName = msg.friendInfo.PBViewUserSimple.name;

            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.PLAYER_INTERACTION_FRAME);
        }

        private void HandleAroundPlayerInfoMsg(GUIMsg handleMsg)
        {
            AroundPlayerInfoMsg msg = handleMsg as AroundPlayerInfoMsg;
            PlayerInteractionFrame playerInteractionFrame =
                    App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.PLAYER_INTERACTION_FRAME) as PlayerInteractionFrame;

            playerInteractionFrame.friendId = msg.friendInfo.PBViewUserSimple.id;
            // Same steps as HandleFriendInfoMsg, but type 1 for a player from the around-player
            // list.
            playerInteractionFrame.friendType = 1;
            playerInteractionFrame.friendName = msg.friendInfo.PBViewUserSimple.name;

            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.PLAYER_INTERACTION_FRAME);
        }

        private void HandleInviteUserInfoMsg(GUIMsg handleMsg)
        {
            InviteUserInfoMsg msg = handleMsg as InviteUserInfoMsg;
            PlayerInteractionFrame playerInteractionFrame =
                    App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.PLAYER_INTERACTION_FRAME) as PlayerInteractionFrame;

            playerInteractionFrame.friendId = msg.friendInfo.PBViewUserSimple.id;
            // Same steps again, with type 2 for the invite path.
            playerInteractionFrame.friendType = 2;
            playerInteractionFrame.friendName = msg.friendInfo.PBViewUserSimple.name;

            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.PLAYER_INTERACTION_FRAME);
        }

        private void HandleCloseFriendsMsg(GUIMsg handleMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.FRIENDS_FRAME, false);
        }
    }
}
