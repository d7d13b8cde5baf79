/*
 * Hands the artifact enhance response to a single static callback. On success, after common
 * processing, the callback receives the message; on failure the error code is shown and the
 * callback receives null.
 */
using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
    public static class HttpArtifactHandler
    {
        /// <summary>
        /// Only one subscriber is held, and assigning replaces any earlier one. While it is null,
        /// responses are still processed but no one is notified.
        /// </summary>
        public static EnhanceCallbackDelegate EnhanceCallback;

        public static void HandleArtifactEnhanceResponse(PBBaseMessage msg)
        {
            var message = msg.artifactEnhance;
            if (message.commonResponse.success)
            {
                HttpMsgHandle.CommonResponseHandle.Handle(message.commonResponse);
                if (EnhanceCallback != null)
                {
                    EnhanceCallback(message);
                }
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                LittleEmpire2.GameLogic.UI.UICommon.ShowNetErrorCode(message.commonResponse.error, null);
                if (EnhanceCallback != null)
                {
                    // Null tells the callback that the enhance failed, so callers must check for
                    // it before reading the message.
                    EnhanceCallback(null);
                }
            }
        }

        public delegate void EnhanceCallbackDelegate(com.zenmera.highlordserver.proto.rpc.PBArtifactEnhanceMessage msg);
    }
}
