/*
 * Main alliance frame. It routes eight hashed messages to handlers, and fills its view through
 * InitAllianceInformation each time it is activated. Level-up, science-upgrade and quit messages
 * all share one CommonDialogFrame instance: each activates it, writes its prompt text, and
 * subscribes a confirm callback. Each callback closes that dialog. The quit callback also records
 * a confirmed quit in the static LeftAlliance flag. The donate message opens the donate frame on
 * top without closing this one.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;

using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class AllianceMainFrame : GUIFrame
    {
        public static int  Scorenum = 0 ;
        /// <summary>
        /// Static, so a confirmed quit stays recorded across activations and frame instances.
        /// Nothing in this frame resets it to false.
        /// </summary>
        public static bool LeftAlliance = false;
        /// <summary>
        /// Set by the constructor to the newest instance, and null until one exists.
        /// </summary>
        public static AllianceMainFrame Instance = null;
        
        public AllianceMainFrame(int id) : base(id)
        {
            Instance = this;

   
           
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            
            // Base handlers are registered first, then the eight alliance messages.
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceMainCloseMsg"), HandleCloseMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceLevelUp"), HandleAllianceLevelUpMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceOpenApplyList"), HandleAllianceOpenApplyListMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceAnnouncementModify"), HandleAllianceAnnouncementModifyMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceDonate"), HandleAllianceDonateMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceQuit"), HandleAllianceQuitMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceScienceUpgrade"), HandleAllianceScienceUpgradeMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceScienceResearch"), HandleAllianceScienceResearchMessage);            
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Base handlers are removed first, then the same eight name and handler pairs that
            // RegisterHandlers adds.
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceMainCloseMsg"), HandleCloseMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceLevelUp"), HandleAllianceLevelUpMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceOpenApplyList"), HandleAllianceOpenApplyListMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceAnnouncementModify"), HandleAllianceAnnouncementModifyMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceDonate"), HandleAllianceDonateMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceQuit"), HandleAllianceQuitMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceScienceUpgrade"), HandleAllianceScienceUpgradeMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceScienceResearch"), HandleAllianceScienceResearchMessage);  
        }

        public override void Active()
        {
            base.Active();
            // The view is reinitialised on each activation, with no argument passed.
            CallWapperFunction("InitAllianceInformation", null);
        }

        private void HandleCloseMessage(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.ALLIANCE_MAIN_FRAME), false);
        }

        private void HandleAllianceLevelUpMessage(GUIMsg msg)
        {
            // The dialog must be active before its content and callback are set, because the
            // fields are written on CommonDialogFrame.m_Instance.
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.COMMON_DIALOG_FRAME);

            CommonDialogFrame.m_Instance.m_ConfirmDialogStr = "Are you sure to cost 9999999 $ ?";
            CommonDialogFrame.m_Instance.cancelBtnShowed = true;
            // The level-up prompt reuses the science-upgrade confirm callback, so both prompts end
            // in the same way.
            CommonDialogFrame.m_Instance.OnDialogConfirm += ScienceUpgradeDialogConfirm;
        }

        private void HandleAllianceOpenApplyListMessage(GUIMsg msg)
        {
        }

        private void HandleAllianceAnnouncementModifyMessage(GUIMsg msg)
        {
        }

        private void HandleAllianceDonateMessage (GUIMsg msg )
        {
            // This frame is not deactivated, so the donate frame opens on top of it.
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ALLIANCE_DONATE_FRAME);
        }

        private void HandleAllianceQuitMessage (GUIMsg msg)
        {
            // Same order as the other prompts: the shared dialog is activated before its fields
            // are written.
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.COMMON_DIALOG_FRAME);

            CommonDialogFrame.m_Instance.m_ConfirmDialogStr = "Are you sure to Quit Alliance ?";
            // This prompt offers a cancel choice, so the callback can receive either answer.
            CommonDialogFrame.m_Instance.cancelBtnShowed = true;
            // The answer goes to AllianceQuitDialogConfirm, which updates LeftAlliance and closes
            // the dialog.
            CommonDialogFrame.m_Instance.OnDialogConfirm += AllianceQuitDialogConfirm;
        }

        private void HandleAllianceScienceUpgradeMessage(GUIMsg msg)
        {
            // Unlike the other two prompts, this one does not set cancelBtnShowed. The shared
            // dialog keeps whatever value it last held.
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.COMMON_DIALOG_FRAME);

            CommonDialogFrame.m_Instance.m_ConfirmDialogStr = "Are you sure to cost 9999999 $ ?";
            CommonDialogFrame.m_Instance.OnDialogConfirm += ScienceUpgradeDialogConfirm;

        }

        private void HandleAllianceScienceResearchMessage(GUIMsg msg)
        {

        }

        /// <summary>
        /// Closes the common dialog for either answer. It serves as the confirm callback of both
        /// the level-up and the science-upgrade prompts.
        /// </summary>
        private void ScienceUpgradeDialogConfirm(bool confirm)
        {
            DataSysUser UserDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
           
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.COMMON_DIALOG_FRAME), false);
        }

        private void AllianceQuitDialogConfirm(bool confirm)
        {
            // Only a confirm marks the player as having left; a cancel leaves the flag as it was.
            if (confirm) LeftAlliance = true ;
            DataSysUser UserDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // The dialog is closed for both answers, after the flag has been handled.
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.COMMON_DIALOG_FRAME), false);
        }
    } 
}
