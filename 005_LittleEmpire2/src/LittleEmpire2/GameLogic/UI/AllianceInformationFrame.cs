/*
 * Alliance information frame that registers a join-request message and a close message with the
 * GUI message manager, and removes them again. Its close message deactivates the frame stored
 * under ALLIANCE_APPLY_LIST_FRAME.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;



namespace LittleEmpire2.GameLogic.UI
{
    class AllianceInformationFrame : GUIFrame
    {
        /// <summary>
        /// The constructor overwrites this, so it holds the latest instance and stays null until
        /// one is built.
        /// </summary>
        public static AllianceInformationFrame Instance = null;
        public AllianceInformationFrame(int id)
            : base(id)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);

            msgMgr.RegisterHandler(SysUtil.StringToHash("ApplyJoinAlliance"), HandleApplyJoinAlliance);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceApplyCloseMsg"), HandleAllianceApplyCloseMsg);

        }

        /// <summary>
        /// Mirrors RegisterHandlers pair for pair, after the base handlers are removed.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);

            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ApplyJoinAlliance"), HandleApplyJoinAlliance);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceApplyCloseMsg"), HandleAllianceApplyCloseMsg);
        }

        /// <summary>
        /// Adds nothing to the base activation.
        /// </summary>
        public override void Active()
        {
            base.Active();

        }



        private void HandleApplyJoinAlliance(GUIMsg msg)
        {
        }


        private void HandleAllianceApplyCloseMsg(GUIMsg msgMgr)
        {
            // The id comes from the GUIFrameID enum rather than from this frame's frameID.
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.ALLIANCE_APPLY_LIST_FRAME), false);
        }

    }
}
