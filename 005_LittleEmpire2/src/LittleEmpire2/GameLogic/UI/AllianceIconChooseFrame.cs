/*
 * Frame for choosing an alliance icon, opened by the alliance list's create message. It registers
 * a close message and a create message with the GUI message manager, and removes them again. The
 * close message deactivates the frame through its fixed GUIFrameID.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    class AllianceIconChooseFrame : GUIFrame
    {
        /// <summary>
        /// The constructor sets this to the frame it has just built, so it refers to the most
        /// recently constructed instance.
        /// </summary>
        public static AllianceIconChooseFrame Instance;
        public AllianceIconChooseFrame(int id) : base(id)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceIconCloseMsg"), HandleChooseMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceIconCreateMsg"), HandleAllianceIconCreate);

        }

        /// <summary>
        /// Removes the same two name and handler pairs that RegisterHandlers adds. A message added
        /// there must be added here as well.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceIconCloseMsg"), HandleChooseMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceIconCreateMsg"), HandleAllianceIconCreate);

        }


        private void HandleChooseMessage(GUIMsg msg)
        {
            // Closes by the fixed ALLIANCE_ICON_CHOOSE_FRAME id instead of by this instance's
            // frameID.
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.ALLIANCE_ICON_CHOOSE_FRAME), false);

        }


        private void HandleAllianceIconCreate(GUIMsg msg)
        {
        }

    }
}
