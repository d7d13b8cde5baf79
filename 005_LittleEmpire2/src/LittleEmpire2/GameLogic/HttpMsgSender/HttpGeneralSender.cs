/*
 * Sends a Sync request, but only while DataSysUser.Token is set; with no token nothing is sent and
 * a cancel note is logged.
 */
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.Base.NetWork;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public static class HttpGeneralSender
    {
        public static void SendSyncRequest()
        {
            if (DataSysUser.Token != null)
            {
                // The sync message sets no request fields of its own beyond what
                // BuildCommonMessage supplies.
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
    }
}
