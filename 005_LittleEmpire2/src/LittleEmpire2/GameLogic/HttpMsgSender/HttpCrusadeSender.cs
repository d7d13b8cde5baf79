/*
 * Builds and sends the crusade requests: changing status, choosing an opponent, reporting a fight
 * result and asking for the friend list. Every method follows the same path. It gets a typed
 * message from HttpMessageBuilder, fills its request, wraps it in a PBBaseMessage whose action
 * enum matches the field that carries it, passes it to HttpMgr.Instance.Request and logs the
 * method name. The fight report also reads friend ids and friend heroes from static
 * DataSysPlayBackData, so those must hold the current battle's values before it is called.
 */
using System;
using System.Collections.Generic;
using VALRORIO.Data;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    public class HttpCrusadeSender
    {
        public static void SendPBCrusadeChangeStatusMessage(int operation, List<long> friends = null, List<int> heros = null)
        {
            PBCrusadeChangeStatusMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeChangeStatusMessage>();
            message.request.operation = operation;
            // Only operation 0 carries friends and heroes; any other value sends the operation
            // alone and ignores both lists. With operation 0 the caller must pass both lists,
            // because their defaults are null and they go straight into AddRange.
            if(operation == 0)
            {
                message.request.friends.AddRange(friends);
                message.request.heros.AddRange(heros);
            }
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.CrusadeChangeStatus;
            baseMessage.crusadeChangeStatus = message;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBCrusadeChangeStatusMessage");
        }

        public static void SendPBCrusadeChooseOpponentMessage(int id)
        {
            PBCrusadeChooseOpponentMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeChooseOpponentMessage>();
            message.request.id = id;
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.CrusadeChooseOpponent;
            baseMessage.crusadeChooseOpponent = message;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBCrusadeChooseOpponentMessage");
        }

        /// <summary>
        /// isWin picks WIN, otherwise LOSE. guids must be non-null.
        /// </summary>
        public static void SendPBCrusadeFightMessage(int id, PlaybackData playBackData, bool isWin, List<long> guids)
        {
            PBCrusadeFightMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeFightMessage>();
            message.request.id = id;
            message.request.type = isWin?PBCrusadeFightMessage.PBResultType.WIN:PBCrusadeFightMessage.PBResultType.LOSE;
            message.request.playback = playBackData;
            message.request.heroLayoutData.AddRange(guids);
            // Friend data is not passed in but taken from the static DataSysPlayBackData lists, so
            // the report carries whatever was last stored there.
            message.request.friends.AddRange(DataSysPlayBackData.FriendIds);
            message.request.friendHeros.AddRange(DataSysPlayBackData.FriendHeros);

            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.CrusadeFight;
            baseMessage.crusadeFight = message;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBCrusadeFightMessage");
        }

        public static void SendPBCrusadeFriendMessage()
        {
            PBCrusadeFriendMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBCrusadeFriendMessage>();
            
            PBBaseMessage baseMessage = new PBBaseMessage();
            baseMessage.action = PBBaseMessage.Action.CrusadeFriend;
            baseMessage.crusadeFriend = message;
            HttpMgr.Instance.Request(new HttpMsg(baseMessage));
            Logger.Log("SendPBCrusadeFriendMessage");
        }
    }
}
