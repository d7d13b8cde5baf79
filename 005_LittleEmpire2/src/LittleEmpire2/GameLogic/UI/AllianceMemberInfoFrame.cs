/*
 * Frame showing one alliance member's information. Its view receives the static IsLeader flag each
 * time the frame is activated. It registers eight member-action messages (close, friend request,
 * mail, view, appoint, expel, transfer and agree-to-apply) by hashed name and removes them again.
 * The close message deactivates the frame through its fixed GUIFrameID. Callers set the static
 * fields before activation, because Active reads IsLeader at that moment.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    class AllianceMemberInfoFrame : GUIFrame
    {
        /// <summary>
        /// Passed to the view's InitMemberInfo in Active, so it must be set before the frame is
        /// activated. As a static bool it starts false and keeps its last value between
        /// activations, so a caller that does not set it passes the previous value.
        /// </summary>
        public static bool IsLeader ;
        public static com.zenmera.highlordserver.proto.view.PBViewUserSimple MemberInfo ;
        /// <summary>
        /// The constructor replaces this with each new instance.
        /// </summary>
        public static AllianceMemberInfoFrame Instance = null;
        public AllianceMemberInfoFrame(int id) : base(id)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Base handlers are registered before the eight member messages.
            base.RegisterHandlers(msgMgr);

            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMemberClose"), HandleAllianceMemberClose);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMemberApplyFriend"), HandleAllianceMemberApplyFriend);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMemberEmail"), HandleAllianceMemberEmail);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMemberView"), HandleAllianceMemberView);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMemberAppoint"), HandleAllianceMemberAppoint);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMemberExpel"), HandleAllianceMemberExpel);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMemberTransfer"), HandleAllianceMemberTransfer);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceAgreeApply"), HandleAllianceAgreeApply);


        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Base handlers are removed before the eight member messages. Each pair matches one in
            // RegisterHandlers, so the two lists must stay in step.
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMemberClose"), HandleAllianceMemberClose);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMemberApplyFriend"), HandleAllianceMemberApplyFriend);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMemberEmail"), HandleAllianceMemberEmail);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMemberView"), HandleAllianceMemberView);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMemberAppoint"), HandleAllianceMemberAppoint);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMemberExpel"), HandleAllianceMemberExpel);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMemberTransfer"), HandleAllianceMemberTransfer);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceAgreeApply"), HandleAllianceAgreeApply);

        }

        public override void Active()
        {
            base.Active();
            // IsLeader is read here, at activation time, not when the frame is built.
            CallWapperFunction("InitMemberInfo", IsLeader );
        }

        private void HandleAllianceMemberClose(GUIMsg msg)
        {
            // Closes by the fixed ALLIANCE_MEMBER_INFO_FRAME id.
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.ALLIANCE_MEMBER_INFO_FRAME), false);
        }

        private void HandleAllianceMemberApplyFriend(GUIMsg msg)
        {

        }

        private void HandleAllianceMemberEmail(GUIMsg msg)
        {

        }

        private void HandleAllianceMemberView(GUIMsg msg)
        {

        }

        private void HandleAllianceMemberAppoint(GUIMsg msg)
        {

        }


        private void HandleAllianceMemberExpel(GUIMsg msgMgr)
        {

        }

        private void HandleAllianceMemberTransfer(GUIMsg msg)
        {

        }


        private void HandleAllianceAgreeApply(GUIMsg msgMgr)
        {

        }
    }
}
