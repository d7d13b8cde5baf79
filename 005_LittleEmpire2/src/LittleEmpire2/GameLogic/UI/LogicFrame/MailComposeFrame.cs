/*
 * Screen for writing a mail in reply to an existing one. The caller sets m_OriginMail before
 * activating the frame, and Active hands that mail to the script's SetOriginMailOfReceiver. The
 * "OnUISendBtn" message asks the script to send and passes OnSendSuccess as a callback that logs
 * success. The close message deactivates the frame. UnRegisterHandlers removes this frame's
 * handlers before calling the base, the reverse of the registration order.
 */
using LittleEmpire2.Base.Util;
using System;
using UnityEngine;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.Storage;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class MailComposeFrame : GUIFrame
    {
        /// <summary>
        /// Mail being answered. It must be set before Active runs, because Active passes it to the
        /// script and the send handler checks it.
        /// </summary>
        public MailItem m_OriginMail;
        public MailComposeFrame(int frameId) : base(frameId)
        {
            NeedToDimPrevFrame = true;
        }

        #region override
        #region override Msg
        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(("OnUICloseBtn").StringToHash(), OnUICloseBtn);
            guiMsgMgr.RegisterHandler(("OnUISendBtn").StringToHash(), OnUISendBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            guiMsgMgr.UnRegisterHandler(("OnUICloseBtn").StringToHash(), OnUICloseBtn);
            guiMsgMgr.UnRegisterHandler(("OnUISendBtn").StringToHash(), OnUISendBtn);
            base.UnRegisterHandlers(guiMsgMgr);
        }

        #region private
        private void OnUICloseBtn(GUIMsg guiMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIL_COMPOSE_FRAME);
        }

        private void OnUISendBtn(GUIMsg guiMsg)
        {
            // Sending is passed on to the script only with a source mail whose sender id is not
            // -1; otherwise the press does nothing.
            if (m_OriginMail != null && m_OriginMail.SenderID != -1)
            {
                // The method is cast to System.Action so the script receives a delegate it can
                // call. That delegate only writes a log line.
                CallWapperFunction("OnSendBtn", (System.Action)OnSendSuccess);
            }
        }
        #endregion

        private void OnSendSuccess()
        {
            Logger.Log("Mail sent successfully.");
        }
        #endregion
        
        public override void Active()
        {
            base.Active();
            // The value is passed even when null, so the script sees whatever m_OriginMail holds
            // at activation.
            CallWapperFunction("SetOriginMailOfReceiver", m_OriginMail);
        }
        #endregion
    }
}
