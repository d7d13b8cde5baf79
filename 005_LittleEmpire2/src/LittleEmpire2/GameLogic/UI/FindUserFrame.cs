/*
 * Lets the player enter an account and asks the login sender to recover it. The OK message reads
 * the account text from the input label. It rejects the text with the same toast when
 * SysUtil.isValidAccount fails or the text is empty, and otherwise sends the recover message. The
 * close message deactivates the frame, which is pushed on the navigation stack.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class FindUserFrame : GUIFrame
    {
        public static FindUserFrame Instance = null;

        public FindUserFrame(int depth)
            : base(depth)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
            m_NeedPushInNaviFrameStack = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("CloseFindUserMsg"), HandleCloseFindUserMsg);
            handler.RegisterHandler(SysUtil.StringToHash("FindAccountOkMsg"), HandleFindAccountOkMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("CloseFindUserMsg"), HandleCloseFindUserMsg);
            handler.UnRegisterHandler(SysUtil.StringToHash("FindAccountOkMsg"), HandleFindAccountOkMsg);
        }

        private void HandleCloseFindUserMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FIND_USER_FRAME);
        }

        private void HandleFindAccountOkMsg(GUIMsg msg)
        {
            // The account is read from the label at this fixed child path.
            UnityEngine.Transform labelInput = rootObject.transform.Find("Anchor/Panel/InputName/i#text_304");
            UILabel labelInputControl = labelInput.gameObject.GetComponent<UILabel>() as UILabel;
            string account = labelInputControl.text;
            // Validity is checked before emptiness, so an empty string reaches isValidAccount
            // first; either failure shows text_118 and sends nothing.
            if (!SysUtil.isValidAccount(account))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_118"));
                return;
            }
            if (string.IsNullOrEmpty(account))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_118"));
                return;
            }

            // Only the account string is sent, and the frame stays open after the request.
            Http_Login_Sender.SendPBRecoverAccountMessage(account);
        }

    }
}
