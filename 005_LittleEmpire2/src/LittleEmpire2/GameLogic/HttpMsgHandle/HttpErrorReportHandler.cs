/*
 * Runs a one-shot callback when an exception message arrives: a registered OnException fires once
 * and is then cleared, so later messages do nothing until a new one is set.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    using com.zenmera.highlordserver.proto.rpc;
    using System;

    public static class HttpErrorReportHandler
    {
        public static Action OnException;

        public static void HandleExceptionMessage(PBBaseMessage msg)
        {
            if (OnException != null)
            {
                OnException();
                OnException = null;
            }
        }
    }
}
