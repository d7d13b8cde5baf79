using System;
using UnityEngine;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;

namespace LittleEmpire2.GameLogic.UI.GUIWapper
{
    /// <summary>
    /// Writing a mail back to the sender of another: the receiver, and the title and text the
    /// player types.
    /// </summary>
    public class MailComposeFrameWrapper : MonoBehaviour
    {
        public UILabel ReceiverLabel;
        public UIInput TitleInput;
        public UIInput ContentInput;

        private MailItem m_OriginMail;

        public void SetOriginMailOfReceiver(MailItem mail)
        {
            m_OriginMail = mail;
            ReceiverLabel.text = mail.Sender;
        }

        /// <summary>
        /// Sends the mail to the origin mail's sender; onSendSuccess runs once the server accepted it.
        /// </summary>
        public void OnSendBtn(Action onSendSuccess)
        {
            HttpMailSender.SendMailSendingRequest(m_OriginMail.SenderID, TitleInput.value, ContentInput.value, reply =>
            {
                if (reply != null && reply.sendMail.commonResponse.success)
                {
                    onSendSuccess();
                }
            });
        }
    }
}
