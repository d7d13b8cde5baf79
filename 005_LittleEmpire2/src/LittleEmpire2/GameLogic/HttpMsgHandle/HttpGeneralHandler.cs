/*
 * Passes a sync message's common response to CommonResponseHandle, but only when it reports
 * success; a failed sync gets no handling here.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    using com.zenmera.highlordserver.proto.rpc;

    public static class HttpGeneralHandler
    {
        public static void HandleSyncRequest(PBBaseMessage msg)
        {
            if (msg.sync.commonResponse.success)
            {
                CommonResponseHandle.Handle(msg.sync.commonResponse);
            }
        }
    }
}
