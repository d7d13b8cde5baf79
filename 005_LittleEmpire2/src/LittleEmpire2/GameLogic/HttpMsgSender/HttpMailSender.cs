/*
 * Builds mail requests and hands them to HttpMgr. Each sender gets a typed message with its common
 * header from HttpMessageBuilder, sets the operation type and ids, and wraps it in a PBBaseMessage
 * whose action matches. Mail operations share one reply callback, the static
 * HttpMailHandler.OnMessageRecv. Every sender that takes a callback overwrites it before sending,
 * so with two such requests in flight only the later callback stays set. Sending new mail gives
 * its callback to HttpMsg directly and leaves the shared one alone.
 */
using System.Collections.Generic;
using System.Text;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgHandle;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public static class HttpMailSender
    {
        public static void SendMailDownloadRequest(List<long> mailIDs, System.Action<PBBaseMessage> onMessageRecv = null)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMailOperationMessage>();
            msg.request.ids.AddRange(mailIDs);
            msg.request.type = PBMailOperationMessage.Operation.download;

            DumpMailIDList("Send Download Request w/ IDs: ", mailIDs);

            // This runs even when onMessageRecv is null, which clears a callback left by an
            // earlier mail request.
            HttpMailHandler.OnMessageRecv = onMessageRecv;
            // Download and mark-read pass false as the last HttpMsg flag. Delete, set-favorite and
            // get-property pass true.
            HttpMgr.Instance.Request(new HttpMsg(WrapMailOperationRequest(msg), false, false));
        }

        public static void SendMailDeleteRequest(List<long> mailIDs, System.Action<PBBaseMessage> onMessageRecv = null)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMailOperationMessage>();
            msg.request.ids.AddRange(mailIDs);
            msg.request.type = PBMailOperationMessage.Operation.delete;

            DumpMailIDList("Send Delete Request w/ IDs: ", mailIDs);

            HttpMailHandler.OnMessageRecv = onMessageRecv;
            HttpMgr.Instance.Request(new HttpMsg(WrapMailOperationRequest(msg), false, true));
        }

        public static void SendSetFavoriteRequest(List<long> mailIDs, bool isSet, System.Action<PBBaseMessage> onMessageRecv = null)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMailOperationMessage>();
            msg.request.ids.AddRange(mailIDs);
            // One sender covers both directions: isSet true maps to addFavorite and false maps to
            // removeFavorite.
            msg.request.type = isSet ? PBMailOperationMessage.Operation.addFavorite : PBMailOperationMessage.Operation.removeFavorite;

            DumpMailIDList("Send Set-Favorite(" + isSet + ") Request w/ IDs: ", mailIDs);

            HttpMailHandler.OnMessageRecv = onMessageRecv;
            HttpMgr.Instance.Request(new HttpMsg(WrapMailOperationRequest(msg), false, true));
        }

        /// <summary>
        /// No callback is taken or set here: a callback an earlier mail request still waits with
        /// stays in place.
        /// </summary>
        public static void SendMarkAsReadRequest(List<long> mailIDs)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMailOperationMessage>();
            msg.request.ids.AddRange(mailIDs);
            msg.request.type = PBMailOperationMessage.Operation.markRead;

            HttpMgr.Instance.Request(new HttpMsg(WrapMailOperationRequest(msg), false, false));
        }

        /// <summary>
        /// Takes a single id rather than a list, and the request carries it as a one-element ids
        /// list.
        /// </summary>
        public static void SendGetPropertyRequest(long mailID, System.Action<PBBaseMessage> onMessageRecv = null)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBMailOperationMessage>();
            msg.request.ids.Add(mailID);
            msg.request.type = PBMailOperationMessage.Operation.getProperty;

            Logger.Log("Send Get-Property Request w/ ID: " + mailID);

            HttpMailHandler.OnMessageRecv = onMessageRecv;
            HttpMgr.Instance.Request(new HttpMsg(WrapMailOperationRequest(msg), false, true));
        }

        public static void SendMailSendingRequest(long receiverID, string title, string content, System.Action<PBBaseMessage> onMessageRecv = null)
        {
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBSendMailMessage>();
            msg.request.receiverId = receiverID;
            msg.request.title = title;
            msg.request.content = content;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.SendMail,
                sendMail = msg,
            };

            Logger.Log("Send mail, ID: " + receiverID + ", title: " + title + ", content: " + content);

            // The callback goes to this HttpMsg overload instead of HttpMailHandler.OnMessageRecv,
            // so a pending mail-operation callback is kept.
            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, onMessageRecv, false, true));
        }

        /// <summary>
        /// Gives every mail operation the same envelope: action MailOperation with the message in
        /// the mailOperation field. Sending new mail builds its own envelope because it uses a
        /// different message type.
        /// </summary>
        private static PBBaseMessage WrapMailOperationRequest(PBMailOperationMessage msg)
        {
            return new PBBaseMessage
            {
                action = PBBaseMessage.Action.MailOperation,
                mailOperation = msg,
            };
        }

        //plus debug dumps
        private static void DumpMailIDList(string prefix, List<long> mailIDs)
        {
            // Writes the prefix, then each id followed by a space. For example, prefix "IDs: "
            // with ids 5 and 7 gives "IDs: 5 7 ", and an empty list logs the prefix alone.
            StringBuilder strBuilder = new StringBuilder(prefix);
            foreach(var mailID in mailIDs)
            {
                strBuilder.Append(mailID + " ");
            }
            Logger.Log(strBuilder);
        }
    }
}
