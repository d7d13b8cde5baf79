using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.Controller;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Mail replies. Downloaded mail goes into the mail store; the waiting caller gets the reply,
    /// or null when the server refused it.
    /// </summary>
    public static class HttpMailHandler
    {
        /// <summary>
        /// One callback for every mail operation, set by the sender of the latest one and called
        /// once, by the next mail operation's reply.
        /// </summary>
        public static System.Action<PBBaseMessage> OnMessageRecv;

        public static void HandleMailOperationResponse(PBBaseMessage msg)
        {
            PBMailOperationMessage message = msg.mailOperation;
            if (Http_Login_Handle.Succeeded(message.commonResponse))
            {
                CommonResponseHandle.Handle(message.commonResponse);
                MailController.Instance.AddMails(message.response.mail);
            }
            System.Action<PBBaseMessage> onMessageRecv = OnMessageRecv;
            OnMessageRecv = null;
            if (onMessageRecv != null)
            {
                onMessageRecv(message.commonResponse.success ? msg : null);
            }
        }

        /// <summary>
        /// The sender hands its callback to the request itself, so only the common response is
        /// applied here.
        /// </summary>
        public static void HandleMailSendResponse(PBBaseMessage msg)
        {
            PBSendMailMessage message = msg.sendMail;
            if (Http_Login_Handle.Succeeded(message.commonResponse))
            {
                CommonResponseHandle.Handle(message.commonResponse);
            }
        }
    }
}
