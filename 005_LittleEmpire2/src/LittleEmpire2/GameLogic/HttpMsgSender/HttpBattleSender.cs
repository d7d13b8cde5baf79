/*
 * Builds the battle requests: army layout, arena PVP fight, and a prepare and fight pair each for
 * normal, raid and elite levels. Each method fills a typed message from
 * HttpMessageBuilder.Instance.BuildCommonMessage and wraps it in a PBBaseMessage whose action
 * matches the one payload field it sets. It then passes that message to HttpMgr.Instance.Request.
 * The prepare methods clear the stored result in DataSysPlayBackData. The normal and raid prepare
 * methods also record the level or raid type in static state, which the matching fight request
 * reads back, so prepare must run before fight. The fight requests also attach the hero records in
 * DataSysPlayBackData.involvedHeroAttributeChangeRecords_.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.GameState;
using VALRORIO.Data;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using Json = JsonFx.Json;


namespace LittleEmpire2.GameLogic.HttpMsgSender
{
	class HttpBattleSender
	{
		/// <summary>
		/// Only the layout goes into the common message. This method and each one below sets the
		/// action value together with its matching payload field.
		/// </summary>
		public static void SendLayoutArmyMessageRequset(PBViewLayout layout)
		{
			PBLayoutArmyMessage layoutArmyMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBLayoutArmyMessage>();
			layoutArmyMsg.request.layout = layout;

			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.LayoutArmy;
			baseMsg.layoutArmy = layoutArmyMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
			Logger.Log("SendLayoutArmyMessageRequset");
		}

		public static void SendArenaPVPFightMessageRequset(long oppId, PBViewLayout layout, long mailID)
		{			
			PBArenaPVPFightMessage msg = HttpMessageBuilder.Instance.BuildCommonMessage<PBArenaPVPFightMessage>();
			msg.request.oppId = oppId;
			msg.request.layout = layout;
			// A mailID of -1 means the fight has no mail, and mailId stays unset. For example,
			// oppId 42 with mailID -1 sends only the opponent and layout, while the log line still
			// prints -1.
			if (mailID != -1)
			{
				msg.request.mailId = mailID;
			}
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.ArenaPVPFight;
			baseMsg.arenaPVPFight = msg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg));
			Logger.Log("SendArenaPVPFightMessageRequset, oppid:" + oppId + "    mailID:" + mailID);
		}
		
        public static void InstancePrepareRequest(int levelId){
			// When the artifact synthesis frame is open, its stack is cached before the prepare
			// request goes out.
			if(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME))
				ArtifactSynthesisFrame.ins.CacheStack();
			// Clear the previous playback and record the level before sending, so the later fight
			// request reads this levelId from DataSysPlayBackData.instanceIdInUsing.
			DataSysPlayBackData.instanceFightData = null;
            
			DataSysPlayBackData.instanceIdInUsing = levelId;
            PBInstancePrepareMessage instancePrepareMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBInstancePrepareMessage>();
            instancePrepareMsg.request.levelId = levelId;

            PBBaseMessage baseMsg = new PBBaseMessage();
            baseMsg.action = PBBaseMessage.Action.InstancePrepare;
            baseMsg.instancePrepare = instancePrepareMsg;
            HttpMgr.Instance.Request( new HttpMsg(baseMsg));
        }
		
		public static void InstanceFightRequest(PlaybackData pb, bool isSuccess)
		{
			PBInstanceFightMessage fightMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBInstanceFightMessage>();
			// The level comes from instanceIdInUsing, not from a parameter. A fight sent without a
			// prior InstancePrepareRequest carries whatever level was stored last.
			fightMsg.request.levelId = DataSysPlayBackData.instanceIdInUsing;
			fightMsg.request.playback = pb;
			// isSuccess true maps to win and false maps to lose.
			fightMsg.request.type = isSuccess ? PBResultType.win : PBResultType.lose;
			fightMsg.request.heroLayoutData.AddRange(DataSysPlayBackData.involvedHeroAttributeChangeRecords_);
            fightMsg.request.difficulty = Battle3DState.difficulty;
			// battleId is the game time in seconds, truncated to an int. For example, Time.time
			// 123.9 gives 123, so two fights sent within the same second share an id.
			fightMsg.request.battleId = (int)UnityEngine.Time.time;
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.InstanceFight;			
			baseMsg.instanceFight = fightMsg;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg) );
			Logger.Log("DataSysPlayBackData.fightHeros: " + DataSysPlayBackData.involvedHeroAttributeChangeRecords_.Count);
		}

        public static void RaidInstancePrepareRequest(int type, int difficulty)
        {
			DataSysPlayBackData.raidFightData = null;
            // Stores the raid type so RaidInstanceFightRequest can send it back. The difficulty
            // argument goes only into this message.
            Battle3DState.RaidCopyType = type;

            PBRaidInstancePrepareMessage prepareMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBRaidInstancePrepareMessage>();
            prepareMsg.request.type = type;
            prepareMsg.request.difficulty = difficulty;
            PBBaseMessage baseMsg = new PBBaseMessage();
            baseMsg.action = PBBaseMessage.Action.RaidInstancePrepare;
            baseMsg.raidInstancePrepare = prepareMsg;
            HttpMgr.Instance.Request(new HttpMsg(baseMsg));
        }

        public static void RaidInstanceFightRequest(PlaybackData pb, bool isSuccess)
        {
            PBRaidInstanceFightMessage fightMsg = HttpMessageBuilder.Instance.BuildCommonMessage<PBRaidInstanceFightMessage>();
            fightMsg.request.type = Battle3DState.RaidCopyType;
            fightMsg.request.playback = pb;
            // This maps isSuccess true to RESULT_TYPE_AUTO and false to RESULT_TYPE_MANUAL, unlike
            // the win/lose mapping used by the other fight requests.
            fightMsg.request.resultType = isSuccess ? PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_AUTO : PBRaidInstanceFightMessage.PBResultType.RESULT_TYPE_MANUAL;
            fightMsg.request.heroLayoutData.AddRange(DataSysPlayBackData.involvedHeroAttributeChangeRecords_);
            // Difficulty is read from Battle3DState.difficulty; the prepare call above
            // sends its difficulty but does not store it there.
            fightMsg.request.difficulty = Battle3DState.difficulty;

            PBBaseMessage baseMsg = new PBBaseMessage();
            baseMsg.action = PBBaseMessage.Action.RaidInstanceFight;
            baseMsg.raidInstanceFight = fightMsg;
            HttpMgr.Instance.Request(new HttpMsg(baseMsg));
        }

		public static void EliteInstancePrepareRequest(int levelId, int version){
			// 清空存储的上一次战斗的录像数据
			DataSysPlayBackData.eliteFightData = null;
			// levelId and version are passed through unchanged. Unlike InstancePrepareRequest,
			// nothing is stored for the fight request to read.
			PBEliteInstancePrepareMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBEliteInstancePrepareMessage>();
			message.request.levelId = levelId;
			message.request.version = version;
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.EliteInstancePrepare;			
			baseMsg.eliteInstancePrepare = message;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg));
		}
		
		/// <summary>
		/// The level arrives as a parameter here because the elite prepare call stores none.
		/// battleId uses the same truncated game-time value as InstanceFightRequest.
		/// </summary>
		public static void EliteInstanceFightRequest(PlaybackData pb, bool isSuccess, int levelId){
			PBEliteInstanceFightMessage message = HttpMessageBuilder.Instance.BuildCommonMessage<PBEliteInstanceFightMessage>();
			message.request.type = isSuccess ? PBEliteInstanceFightMessage.PBResultType.win : PBEliteInstanceFightMessage.PBResultType.lose;
			message.request.levelId = levelId;
			message.request.playback = pb;
			message.request.heroLayoutData.AddRange(DataSysPlayBackData.involvedHeroAttributeChangeRecords_);		
            message.request.battleId = (int)UnityEngine.Time.time;
			
			PBBaseMessage baseMsg = new PBBaseMessage();
			baseMsg.action = PBBaseMessage.Action.EliteInstanceFight;			
			baseMsg.eliteInstanceFight = message;
			HttpMgr.Instance.Request( new HttpMsg(baseMsg));
		}
	}
}
