/*
 * Sends the instance requests for opening a star chest, resetting a level's challenge and sweeping
 * a level. Each method first stores its callback in a matching static field on
 * HttpInstanceMsgHandler and logs the parameters. It then builds the typed message, wraps it in a
 * PBBaseMessage with the matching action and hands it to HttpMgr.Instance.Request. Each kind of
 * request has a single static slot, so a second call of the same kind replaces the first call's
 * callback even if the first has not been answered.
 */
using System;

using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.HttpMsgHandler;

using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public static class HttpInstanceMsgSender
    {
        public static void SendStarChestOpenRequest(int instanceID, int level, 
                                                    HttpInstanceMsgHandler.InstanceChestOpenHandler handler)
        {
            // The callback is stored before the request is built and sent, so it is already in
            // place when HttpMgr receives the message.
            HttpInstanceMsgHandler.OnChestOpen = handler;

            Logger.Log("Sending StarChestOpenRequest, instance ID: " + instanceID + ", level: " + level);

            PBStarChestOpenMessage starChestOpenMessage = HttpMessageBuilder.Instance.
                BuildCommonMessage<PBStarChestOpenMessage>();
            starChestOpenMessage.request.instanceId = instanceID;
            starChestOpenMessage.request.level = level;
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.StarChestOpen;
            baseMessage.starChestOpen = starChestOpenMessage;

            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
        }

        public static void SendInstanceChallengeResetRequest(int levelID, 
                                                             HttpInstanceMsgHandler.InstanceChallengeResetHandler handler)
        {
            HttpInstanceMsgHandler.OnChallengeReset = handler;

            Logger.Log("Sending instance challenge reset request, level ID: " + levelID);

            PBInstanceResetMessage resetMessage = HttpMessageBuilder.Instance.
                BuildCommonMessage<PBInstanceResetMessage>();
            resetMessage.request.levelId = levelID;
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.InstanceReset;
            baseMessage.instanceReset = resetMessage;

            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
        }

        public static void SendSweepRequest(int levelID, int difficulty, int count,
                                            HttpInstanceMsgHandler.InstanceSweepHandler handler)
        {
            HttpInstanceMsgHandler.OnSweep = handler;

            Logger.Log("Sending instance sweep request, level ID: " + levelID + ", difficulty: " 
                       + difficulty + ", count: " + count);

            PBInstanceSweepMessage sweepMessage = HttpMessageBuilder.Instance
                .BuildCommonMessage<PBInstanceSweepMessage>();
            // Level, count and difficulty are copied as given with no range check here, so zero or
            // negative values reach the server unchanged.
            sweepMessage.request.levelId = levelID;
            sweepMessage.request.count = count;
            sweepMessage.request.difficulty = difficulty;

            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.InstanceSweep;
            baseMessage.instanceSweep = sweepMessage;

            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
        }
    }
}
