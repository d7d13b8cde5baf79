/*
 * Passes instance responses for star-chest opening, challenge reset and sweep to callbacks held in
 * static fields. On success the common response is processed and the callback gets the typed
 * message; on failure the error is logged and shown, and the callback gets null, so subscribers
 * read null as failure. The reset and sweep callbacks are cleared after one call and have to be
 * set again before the next request, while OnChestOpen stays registered.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
    using com.zenmera.highlordserver.proto.rpc;
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.HttpMsgHandle;
    using LittleEmpire2.GameLogic.UI;

    public static class HttpInstanceMsgHandler
    {
        /// <summary>
        /// Unlike the other two callbacks, this one is never cleared here, so it receives every
        /// chest-open response until it is replaced.
        /// </summary>
        public static InstanceChestOpenHandler OnChestOpen;
        public static InstanceChallengeResetHandler OnChallengeReset;
        public static InstanceSweepHandler OnSweep;

        public static void HandleStarChestOpenRequest(PBBaseMessage msg)
        {
            PBStarChestOpenMessage message = msg.starChestOpen;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                if (OnChestOpen != null)
                {
                    OnChestOpen(message);
                }
            }
            else
            {
                Logger.Log("error code:" + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
                // A null message tells the subscriber that the request failed.
                if (OnChestOpen != null)
                {
                    OnChestOpen(null);
                }
            }
        }

        public static void HandleChallengeResetRequest(PBBaseMessage msg)
        {
            PBInstanceResetMessage message = msg.instanceReset;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                if (OnChallengeReset != null)
                {
                    OnChallengeReset(message);
                    // Cleared after the call, so a later response finds no callback unless a new
                    // one is set.
                    OnChallengeReset = null;
                }
            }
            else
            {
                Logger.Log("Error code: " + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
                if (OnChallengeReset != null)
                {
                    OnChallengeReset(null);
                    OnChallengeReset = null;
                }
            }
        }

        public static void HandleSweepRequest(PBBaseMessage msg)
        {
            PBInstanceSweepMessage message = msg.instanceSweep;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                if (OnSweep != null)
                {
                    OnSweep(message);
                    OnSweep = null;
                }
            }
            else
            {
                Logger.Log("Error code: " + message.commonResponse.error);
                UICommon.ShowNetErrorCode(message.commonResponse.error, null);
                if (OnSweep != null)
                {
                    OnSweep(null);
                    // Cleared on failure as well, so the next sweep needs a freshly registered
                    // callback.
                    OnSweep = null;
                }
            }
        }

        /// <summary>
        /// Each callback receives the typed message on success or null on failure.
        /// </summary>
        public delegate void InstanceChallengeResetHandler(PBInstanceResetMessage message);

        public delegate void InstanceChestOpenHandler(PBStarChestOpenMessage message);

        public delegate void InstanceSweepHandler(PBInstanceSweepMessage message);
    }
}
