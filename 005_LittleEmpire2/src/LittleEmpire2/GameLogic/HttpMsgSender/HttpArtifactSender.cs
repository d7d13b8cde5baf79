/*
 * Builds and sends an artifact enhance request. It logs the inputs and fills a common message from
 * HttpMessageBuilder with the artifact id list, the equip id list and the target id. It then wraps
 * the message in a PBBaseMessage tagged with the ArtifactEnhance action and hands it to HttpMgr.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.Base.NetWork;
using ProtoBuf;
using UnityEngine;

namespace LittleEmpire2.GameLogic.HttpMsgSender {
    public static class HttpArtifactSender {

        public static void SendEnhanceRequest(List<long> artifactIds, List<long> equipIds, long targetId) {
            // Null lists are logged as empty: artifact ids 3 and 7 with null equips log "artifact
            // IDs: 3, 7, equip IDs: " at the end.
            Logger.Log("Artifact enhance, target ID: " + targetId + ", artifact IDs: " + string.Join(", ", (artifactIds ?? new List<long>()).Select(o => o.ToString()).ToArray()) + ", equip IDs: " + string.Join(", ", (equipIds ?? new List<long>()).Select(p => p.ToString()).ToArray()));
            PBArtifactEnhanceMessage pBArtifactEnhanceMessage = HttpMessageBuilder.Instance.BuildCommonMessage<PBArtifactEnhanceMessage>();
            // A null list is skipped rather than passed to AddRange, so the request simply carries
            // no ids of that kind.
            if (artifactIds != null) {
                pBArtifactEnhanceMessage.request.artifacts.AddRange(artifactIds);
            }
            if (equipIds != null) {
                pBArtifactEnhanceMessage.request.equips.AddRange(equipIds);
            }
            pBArtifactEnhanceMessage.request.enhanceId = targetId;
            PBBaseMessage pBBaseMessage = new PBBaseMessage();
            pBBaseMessage.action = PBBaseMessage.Action.ArtifactEnhance;
            pBBaseMessage.artifactEnhance = pBArtifactEnhanceMessage;
            HttpMgr.Instance.Request(new HttpMsg(pBBaseMessage, false, false));
        }
    }
}
