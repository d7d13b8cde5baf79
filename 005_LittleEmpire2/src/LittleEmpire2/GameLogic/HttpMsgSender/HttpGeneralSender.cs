using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.NetWork;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public static class HttpGeneralSender
    {
        /// <summary>
        /// Without an access token no sync request is built or sent; only a log line records the
        /// skip.
        /// </summary>
        public static void SendSyncRequest()
        {
            if (DataSysUser.Token != null)
            {
                PBSyncMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBSyncMessage>();
                PBBaseMessage baseMessage = new PBBaseMessage();
                baseMessage.action = PBBaseMessage.Action.Sync;
                baseMessage.sync = message;
                HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            }
            else
            {
                Logger.Log("[Sync Req] Null token detected, sync canceled.");
            }
        }

        /// <summary>
        /// Tells the server how far the player is with a guide.
        /// </summary>
        public static void SendNewerGuideRequest(int guideId, PBViewUserGuide.PBGuideStatus status)
        {
            PBNewerGuideMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBNewerGuideMessage>();
            message.request.id = guideId;
            message.request.status = (int)status;
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.NewerGuide;
            baseMessage.newerGuide = message;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
        }
    }
}
