/*
 * Each PvP sender logs a tag and queues one request with HttpMgr. Top rank, fight and opponent
 * search build their body through HttpMessageBuilder, so it carries the session header. They then
 * place the body in the PBBaseMessage field that matches the action.
 */
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.Base.NetWork;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    /// <summary>
    /// Sends PvP requests. The region rank and the spy have no payload in PBBaseMessage: their
    /// action alone goes out. The exercise sender has an empty body, so calling it sends nothing.
    /// </summary>
    class HttpPvpSender
    {
        /// <summary>
        /// The constructor does nothing, and every sender is static, so callers use the class
        /// without creating one.
        /// </summary>
        public HttpPvpSender()
        {
           
        }

        public static void SendGetPVPRegionRankRequset()
        {
            Logger.Log("SendGetPVPRegionRankRequset");
            HttpMgr.Instance.Request(new HttpMsg(new PBBaseMessage { action = PBBaseMessage.Action.GetPVPRegionRank }, false, false));
        }

        public static void SendGetPVPTopRankRequset()
        {
            Logger.Log("SendGetPVPTopRankRequset");

            // Only the common header is filled here, and the request body stays empty.
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBGetPVPTopRankMessage>();
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.GetPVPTopRank,
                getPVPTopRank = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
        }

        public static void SendArenaPVPFightRequset(long enemyID)
        {
            Logger.Log("SendArenaPVPFightRequsetSendArenaPVPFightRequset");

            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaPVPFightMessage>();
            // enemyID goes into oppId, the only request field set here.
            msg.request.oppId = enemyID;
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.ArenaPVPFight,
                arenaPVPFight = msg,
            };

            // Every sender here passes false for both HttpMsg flags and gives no callback.
            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
        }

        public static void SendArenaPVPExerciseRequset(long enemyID)
        {
           
        }

        public static void SendFindPVPOpponentRequset()
        {
            Logger.Log("SendFindPVPOpponentRequsetSendFindPVPOpponentRequset");

            // As with top rank, the body holds only the common header.
            var msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBFindPVPOpponentMessage>();
            var pbbaseMessage = new PBBaseMessage
            {
                action = PBBaseMessage.Action.FindPVPOpponent,
                findPVPOpponent = msg,
            };

            HttpMgr.Instance.Request(new HttpMsg(pbbaseMessage, false, false));
        }

        public static void SendSpyUserHeroRequset(long enemyID)
        {
            Logger.Log("SendSpyUserHeroRequset, enemyID:" + enemyID);
            HttpMgr.Instance.Request(new HttpMsg(new PBBaseMessage { action = PBBaseMessage.Action.SpyUserHero }, false, false));
        }
    }
}
