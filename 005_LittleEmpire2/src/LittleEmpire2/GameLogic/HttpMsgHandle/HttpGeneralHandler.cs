namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    using com.zenmera.highlordserver.proto.rpc;

    public static class HttpGeneralHandler
    {
        /// <summary>
        /// A failed sync is ignored without any log or error shown.
        /// </summary>
        public static void HandleSyncRequest(PBBaseMessage msg)
        {
            if (msg.sync.commonResponse.success)
            {
                CommonResponseHandle.Handle(msg.sync.commonResponse);
            }
        }

        /// <summary>
        /// The reply to a guide's progress may hand the player the next guide.
        /// </summary>
        public static void HandleNewerGuideResponse(PBBaseMessage msg)
        {
            if (msg.newerGuide.commonResponse.success)
            {
                CommonResponseHandle.Handle(msg.newerGuide.commonResponse);
            }
        }
    }
}
