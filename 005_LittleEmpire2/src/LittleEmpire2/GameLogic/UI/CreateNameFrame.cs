/*
 * Name-entry dialog. On activation it fills the field with a random name from UserNameMgr, the
 * random button asks for another, and the confirm button hands off to the wrapper's
 * OnConfirmCreate. The outcome comes back through HandleCreateNameFailed, which shows a toast, or
 * HandleCreateNameSuccess, which closes the frame.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class CreateNameFrame : GUIFrame
    {  
        #region real code
        public CreateNameFrame(int pFrameId)
            : base(pFrameId)
        {
            NeedFullScreenMat = false;
            m_Instance = this;
            HideDisableUpInput = true;
        }

        public static CreateNameFrame m_Instance = null;
        internal override void RegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.RegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("RandomNameMsg"), HandleRandomName);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("ConfirmCreateMsg"), HandleConfirmCreateName);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.UnRegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("RandomNameMsg"), HandleRandomName);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("ConfirmCreateMsg"), HandleConfirmCreateName);
        }

        private void HandleRandomName(GUIMsg msg)
        {
            CallWapperFunction("RandomNewName", App.CurGame.UserNameMgr.RandomNewName());
        }



        private void HandleConfirmCreateName(GUIMsg msg)
        {
            CallWapperFunction("OnConfirmCreate");
        }

        public override void Active()
        {
            base.Active();
            // The handler ignores its message argument, so passing null here is fine.
            HandleRandomName(null);
         

        }

        public void HandleCreateNameFailed(int errCode)
        {

            // The error code picks the text key; for example, code 5 looks up error_5.
            string str = App.Multilanguage.GetMutiText("error_" + errCode.ToString());

            UICommon.ShowToast(str);
        }

        public void HandleCreateNameSuccess()
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.CREATE_NAME_FRAME,false);
        }
        #endregion
    }
}
