/*
 * Builds and sends three arena HTTP requests: look up loot opponents for a fragment, fight a
 * chosen opponent for that fragment, and synthesize an artifact. Each method fills a typed message
 * from HttpMessageBuilder.BuildCommonMessage and wraps it in a PBBaseMessage. The action value and
 * the matching field set on that wrapper must agree. The wrapper is then handed to HttpMgr, and
 * the method returns without waiting for a reply.
 */
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using UnityEngine;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public class HttpLootListSender
    {

        public static void SendLootListRequest(int fragmentId)
        {

            PBArenaGrabFindOppsMessage m = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaGrabFindOppsMessage>();
            m.request.fragment = fragmentId;

            PBBaseMessage m1 = new PBBaseMessage();
            m1.action = PBBaseMessage.Action.ArenaGrabFindOpps;
            m1.arenaGrabFindOpps = m;

            HttpMgr.Instance.Request(new HttpMsg(m1, false, false));
            Logger.Log("SendLootListRequest : " + fragmentId);
        }

        public static void SendLootRequest(long opponentId, PBViewLayout layout, int fragmentId, long mailID)
        {
            PBArenaGrabFightMessage m = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaGrabFightMessage>();
            m.request.oppId = opponentId;
            m.request.layout = layout;
            m.request.fragment = fragmentId;
            // A mailID of -1 means no mail, and mailId is then left unset in the request; any
            // other value, including 0, is sent.
            if (mailID != -1)
                m.request.mailId = mailID;

            PBBaseMessage m1 = new PBBaseMessage();
            m1.action = PBBaseMessage.Action.ArenaGrabFight;
            m1.arenaGrabFight = m;

            HttpMgr.Instance.Request(new HttpMsg(m1, false, false));
            Logger.Log("SendLootRequest, oppId:" + opponentId + "  fragmentId:" + fragmentId + "   mailID:" + mailID);
        }

        public static void SendPBSynthesisArtifactRequest(int armorID, HttpLootlistHandler.LootSynthesisArtifactHandler handler)
        {
            // The callback goes into HttpLootlistHandler's static slot before the request is
            // queued, so it is in place when the request goes out. A second call overwrites the
            // first handler even if that reply has not arrived.
            HttpLootlistHandler.s_synthesisArtifactHandler = handler;
            PBSynthesisArtifactMessage m = HttpMessageBuilder.Instance.BuildCommonMessage<PBSynthesisArtifactMessage>();
            m.request.gid = armorID;

            PBBaseMessage m1 = new PBBaseMessage();
            m1.action = PBBaseMessage.Action.SynthesisArtifact;
            m1.synthesisArtifact = m;
            HttpMgr.Instance.Request(new HttpMsg(m1, false, false));
            Logger.Log("SendPBSynthesisArtifactRequest : " + armorID);
        }
    }
}
