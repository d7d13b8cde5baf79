/*
 * Sends a client error text to the server as a SendClientError message, first storing the given
 * callback in the static HttpErrorReportHandler.OnException.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public static class HttpErrorReportSender
    {
        public static void SendExceptionMessage(string errorContent, System.Action handler)
        {
			// This is set before the request goes out and replaces any callback left by an earlier
			// report, so only the latest handler is held.
			HttpErrorReportHandler.OnException = handler;
            PBSendClientErrorMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBSendClientErrorMessage>();
            message.request.error = errorContent;
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.SendClientError;
            baseMessage.sendClientError = message;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
        }
    }
}
