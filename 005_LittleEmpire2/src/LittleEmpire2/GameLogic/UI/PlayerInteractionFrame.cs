/*
 * The opener sets the target player's id, name and type, and the frame shows a popup set up by
 * that type. Four button messages each become a social request by friendId, or just a close. Every
 * action handler sends its request and then deactivates the frame straight away, without waiting
 * for a reply.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The buttons PlayerInteractionFrameWrapper shows for each kind of player the frame opens on.
    /// </summary>
    public enum MailPlayerInteractionType
    {
        MailPlayerInteractionEnemy,
        MailPlayerInteractionApplyFriend,
        MailPlayerInteractionFriendAgree,
        MailPlayerInteractionFriendStrollerYOU
    }

    /// <summary>
    /// Actions on another player: visit, add or accept as friend, delete. The opener sets the
    /// player and friendType (a MailPlayerInteractionType) before Active.
    /// </summary>
    class PlayerInteractionFrame : GUIFrame
    {
        public long friendId;
        public string friendName;
        /// <summary>
        /// Holds the int of a MailPlayerInteractionType. With the enum's default numbering, Enemy
        /// is 0, ApplyFriend 1, FriendAgree 2 and FriendStrollerYOU 3.
        /// </summary>
        public int friendType;
        public int level;

        public PlayerInteractionFrame(int frameId)
            : base(frameId)
        {
            isPopup = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("PlayerInteractionVisitMsg"), HandleVisitMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("PlayerInteractionFriendMsg"), HandleFriendMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("PlayerInteractionDeleteMsg"), HandleDeleteMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ClosePlayerInteractionMsg"), HandleCloseMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("PlayerInteractionVisitMsg"), HandleVisitMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("PlayerInteractionFriendMsg"), HandleFriendMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("PlayerInteractionDeleteMsg"), HandleDeleteMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ClosePlayerInteractionMsg"), HandleCloseMsg);
        }

        public override void Active()
        {
            base.Active();
            // Both type and name are read at activation, so they must be set before Active.
            // Changing them later alters the screen only on the next activation.
            CallWapperFunction("InitPlayerInteractionFrame", friendType);
            CallWapperFunction("SetPlayerInteractionName", friendName);
        }

        private void HandleVisitMsg(GUIMsg msg)
        {
            HttpSocialSender.SendVisitUserRequset(friendId);
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        private void HandleFriendMsg(GUIMsg msg)
        {
            // Only FriendAgree accepts a pending invite, and every other type sends a new friend
            // request. For example, friendType 2 sends the agree request, while 0, 1 or 3 send the
            // add request.
            if (friendType == (int)MailPlayerInteractionType.MailPlayerInteractionFriendAgree)
                HttpSocialSender.SendAgreeInviteRequset(friendId);
            else
                HttpSocialSender.SendAddFriendRequset(friendId);
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        private void HandleDeleteMsg(GUIMsg msg)
        {
            // Deletion goes out at once with the stored friendId. This frame asks for no
            // confirmation.
            HttpSocialSender.SendDeleteFriendRequset(friendId);
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        private void HandleCloseMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
