/*
 * Holds static handlers for battle-related server responses, each branching on
 * commonResponse.success. On success the common response goes to CommonResponseHandle first, then
 * the payload is copied into static fields shared with the battle UI and Battle3DState. On failure
 * the error is logged and shown through UICommon. The prepare handlers store playback data and
 * call Battle3DState.EnterBattle. The fight handlers fill BattleResultFrame's summary, reward list
 * and hero level-up list and then set Battle3DState.isShowResult, and the arena handler also
 * rebuilds the opponent list. Shared lists are cleared before each fill, so a response replaces
 * what the previous one left.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
	internal class HttpBattleHandle
	{
		public HttpBattleHandle()
		{
		}
		/// <summary>
		/// Stores nothing beyond what CommonResponseHandle processes, and logs.
		/// </summary>
		public static void HandleLayoutArmyMessageResponse(PBBaseMessage msg)
		{
			PBLayoutArmyMessage pBLayoutArmyMessage = msg.layoutArmy;
			if (pBLayoutArmyMessage.commonResponse.success)
			{
				CommonResponseHandle.Handle(pBLayoutArmyMessage.commonResponse);
				Logger.Log("HandleLayoutArmyMessageResponse");
			}
			else
			{
				Logger.Log("error code:" + pBLayoutArmyMessage.commonResponse.error);
				UICommon.ShowNetErrorCode(pBLayoutArmyMessage.commonResponse.error, null);
			}
		}
		public static void HandleArenaPVPFightMessageResponse(PBBaseMessage msg)
		{
			PBArenaPVPFightMessage pBArenaPVPFightMessage = msg.arenaPVPFight;
			if (pBArenaPVPFightMessage.commonResponse.success)
			{
				CommonResponseHandle.Handle(pBArenaPVPFightMessage.commonResponse);
				// The arena playback and hero ids replace any earlier values in the static
				// playback holders.
				DataSysPlayBackData.arenaFightData = pBArenaPVPFightMessage.response.playback;
				DataSysPlayBackData.s_arenaPlayBackHoldIds.Clear();
				DataSysPlayBackData.s_arenaPlayBackHoldIds.AddRange(pBArenaPVPFightMessage.response.heroData);
				// If the summary is missing, the earlier summary values and selfWin stay as they
				// were.
				if (pBArenaPVPFightMessage.response.summary != null)
				{
					BattleResultFrame.m_BattleSummary.leftWin = pBArenaPVPFightMessage.response.summary.leftWin;
					BattleResultFrame.m_BattleSummary.leftWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.leftWarriorDead.AddRange(pBArenaPVPFightMessage.response.summary.leftWarriorDead);
					BattleResultFrame.m_BattleSummary.rightWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.rightWarriorDead.AddRange(pBArenaPVPFightMessage.response.summary.rightWarriorDead);
					BattleListFrame.instance.selfWin = pBArenaPVPFightMessage.response.summary.leftWin;
				}
				else
				{
					Logger.LogError("No Summary");
				}
				BattleListFrame.instance.isBattle = true;
				BattleResultFrame.m_LeftWarriors.Clear();
				// Each reward is flattened into m_LeftWarriors as three consecutive entries: type,
				// count, level. For example, two rewards give six entries, with the second reward
				// starting at index 3, so readers must step by 3.
				using (List<com.zenmera.highlordserver.proto.view.PBViewReward>.Enumerator rewardEnumerator = pBArenaPVPFightMessage.response.reward.GetEnumerator())
				{
					while (rewardEnumerator.MoveNext())
					{
						com.zenmera.highlordserver.proto.view.PBViewReward reward = rewardEnumerator.Current;
						BattleResultFrame.m_LeftWarriors.Add(reward.type);
						BattleResultFrame.m_LeftWarriors.Add(reward.count);
						BattleResultFrame.m_LeftWarriors.Add(reward.level);
						// A reward of this type id also sets gettedReputation to its count; if
						// several such rewards appear, the last one wins.
						if ((long)reward.type == 98000009L)
						{
							BattleListFrame.instance.gettedReputation = reward.count;
						}
					}
				}
				// Expects the current state to be Battle3DState; with any other state the as-cast
				// yields null and the next call throws.
				Battle3DState battle3DState = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
				battle3DState.CachePlayBackAsset(pBArenaPVPFightMessage.response.playback);
				BattleListFrame.instance.targetName = pBArenaPVPFightMessage.response.oppName;
				// The opponent list is rebuilt only when the response carries at least one
				// opponent; otherwise the previous battleUsers entries are kept.
				if (pBArenaPVPFightMessage.response.opps != null && pBArenaPVPFightMessage.response.opps.Count > 0)
				{
					DataSysBattleList dataSysBattleList = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
					dataSysBattleList.battleUsers.Clear();
					DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
					using (List<com.zenmera.highlordserver.proto.view.PBViewPVPOpponent>.Enumerator opponentEnumerator = pBArenaPVPFightMessage.response.opps.GetEnumerator())
					{
						while (opponentEnumerator.MoveNext())
						{
							com.zenmera.highlordserver.proto.view.PBViewPVPOpponent opponent = opponentEnumerator.Current;
							BattleItemInfo battleItemInfo = new BattleItemInfo();
							battleItemInfo.pvpOpponent = opponent;
							// Marks the entry whose user id equals the logged-in user's id.
							if (battleItemInfo.pvpOpponent.userSimple.id == dataSysUser.MainUser.userInfo.id)
							{
								battleItemInfo.isSelf = true;
							}
							else
							{
								battleItemInfo.isSelf = false;
							}
							// Entries are keyed by user id; on a duplicate the first entry is kept
							// and a warning is logged.
							if (!dataSysBattleList.battleUsers.ContainsKey(battleItemInfo.pvpOpponent.userSimple.id))
							{
								dataSysBattleList.battleUsers.Add(battleItemInfo.pvpOpponent.userSimple.id, battleItemInfo);
							}
							else
							{
								Logger.LogWarning("key exsit!!!");
							}
						}
					}
				}
			}
			else
			{
				// Codes 451, 452 and 453 get their own log text and every other code a generic
				// one, but all of them reach ShowNetErrorCode.
				if (pBArenaPVPFightMessage.commonResponse.error == 451)
				{
					Logger.Log("error_arena_not_found_opp");
				}
				else
				{
					if (pBArenaPVPFightMessage.commonResponse.error == 452)
					{
						Logger.Log("error_arena_already_attack");
					}
					else
					{
						if (pBArenaPVPFightMessage.commonResponse.error == 453)
						{
							Logger.Log("error_arena_defence_protocted");
						}
						else
						{
							Logger.Log("error code:" + pBArenaPVPFightMessage.commonResponse.error);
						}
					}
				}
				UICommon.ShowNetErrorCode(pBArenaPVPFightMessage.commonResponse.error, null);
			}
		}
		public static void HandlePBInstancePrepareMessageResponse(PBBaseMessage message)
		{
			// Reset before the success check, so the flag is cleared for failed responses too.
			AdventureLevelInfoFrameWrapper.IsEnterBattle = false;
			PBInstancePrepareMessage instancePrepare = message.instancePrepare;
			if (instancePrepare.commonResponse.success)
			{
				CommonResponseHandle.Handle(instancePrepare.commonResponse);
				DataSysPlayBackData.instanceFightData = instancePrepare.response.playback;
				if (AdventureLevelCanvas.Instance != null)
				{
					AdventureLevelCanvas.Instance.gameObject.SetActive(false);
				}
				ScenarioConfig t = null;
				ScenarioConfig t2 = null;
                DataSysAdventure data =(DataSysAdventure) App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
				// Scenario configs are looked up only when the level rank for instanceIdInUsing is
				// 0. Whether steps 1 and 2 exist becomes EnterBattle's two flags. For example,
				// rank 0 with only step 1 configured gives (eInstance, true, false), and any
				// non-zero rank gives false, false.
				if (data.GetLevelRank(DataSysPlayBackData.instanceIdInUsing) == 0)
				{
					t = App.CurGame.ConfigManager.ScenarioConfig.QueryConfig(DataSysPlayBackData.instanceIdInUsing, 1);
					t2 = App.CurGame.ConfigManager.ScenarioConfig.QueryConfig(DataSysPlayBackData.instanceIdInUsing, 2);
				}
				// The newbie guide advances only when its current arrow targets this fight button
				// path.
				if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "TweenRoot/FightButton")
				{
					App.CurGame.NewbieGuideManager.NextStep();
				}
				// specialBattle is stored before EnterBattle, so it is already set when the battle
				// starts.
				Battle3DState.s_specialBattle = instancePrepare.response.specialBattle;
				Battle3DState.EnterBattle(Battle3DState.EBattleType.eInstance, t != null, t2 != null);
			}
			else
			{
				Logger.Log("HandlePBInstancePrepareMessageResponse Error" + instancePrepare.commonResponse.error);
				UICommon.ShowNetErrorCode(instancePrepare.commonResponse.error, null);
			}
		}
		public static void HandlePBInstanceFightMessageResponse(PBBaseMessage msg)
		{
			PBInstanceFightMessage instanceFight = msg.instanceFight;
			if (instanceFight.commonResponse.success)
			{
				CommonResponseHandle.Handle(instanceFight.commonResponse);
				// Unlike the raid and elite handlers, the instance fight also records score and
				// star count.
				BattleResultFrame.s_score = instanceFight.response.score;
				BattleResultFrame.starCount = instanceFight.response.star;
				if (instanceFight.response.summary != null)
				{
					BattleResultFrame.m_BattleSummary.leftWin = instanceFight.response.summary.leftWin;
					BattleResultFrame.m_BattleSummary.leftWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.leftWarriorDead.AddRange(instanceFight.response.summary.leftWarriorDead);
					BattleResultFrame.m_BattleSummary.rightWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.rightWarriorDead.AddRange(instanceFight.response.summary.rightWarriorDead);
				}
				else
				{
					Logger.LogError("No Summary");
				}
				BattleResultFrame.m_LeftWarriors.Clear();
				using (List<com.zenmera.highlordserver.proto.view.PBViewReward>.Enumerator enumerator = instanceFight.response.reward.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						com.zenmera.highlordserver.proto.view.PBViewReward current = enumerator.Current;
						BattleResultFrame.m_LeftWarriors.Add(current.type);
						BattleResultFrame.m_LeftWarriors.Add(current.count);
						BattleResultFrame.m_LeftWarriors.Add(current.level);
					}
				}
				// m_battleWidth receives the hero level-up list, replaced on each response.
				BattleResultFrame.m_battleWidth.Clear();
				BattleResultFrame.m_battleWidth.AddRange(instanceFight.response.heroLevelUp);
				Battle3DState.isShowResult = true;
			}
			else
			{
				Logger.Log("HandlePBInstanceFightMessageResponse Error" + instanceFight.commonResponse.error);
				UICommon.ShowNetErrorCode(instanceFight.commonResponse.error, null);
			}
		}
		public static void HandlePBRaidInstancePrepareMessage(PBBaseMessage msg)
		{
			PBRaidInstancePrepareMessage raidInstancePrepare = msg.raidInstancePrepare;
			if (raidInstancePrepare.commonResponse.success)
			{
				CommonResponseHandle.Handle(raidInstancePrepare.commonResponse);
				DataSysPlayBackData.raidFightData = raidInstancePrepare.response.playback;
				// The store frame is pushed before entering the raid battle, and both scenario
				// flags are false.
				App.CurGame.GUIFrameMgr.PushStoreFrame();
				Battle3DState.EnterBattle(Battle3DState.EBattleType.eRaidInstance, false, false);
			}
			else
			{
				Logger.Log("HandlePBRaidInstancePrepareMessage Error" + raidInstancePrepare.commonResponse.error);
				UICommon.ShowNetErrorCode(raidInstancePrepare.commonResponse.error, null);
			}
		}
		/// <summary>
		/// Fills the same summary, reward triples and level-up list as the instance fight, but
		/// without score or stars.
		/// </summary>
		public static void HandlePBRaidInstanceFightMessage(PBBaseMessage msg)
		{
			PBRaidInstanceFightMessage raidInstanceFight = msg.raidInstanceFight;
			if (raidInstanceFight.commonResponse.success)
			{
				CommonResponseHandle.Handle(raidInstanceFight.commonResponse);
				if (raidInstanceFight.response.summary != null)
				{
					BattleResultFrame.m_BattleSummary.leftWin = raidInstanceFight.response.summary.leftWin;
					BattleResultFrame.m_BattleSummary.leftWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.leftWarriorDead.AddRange(raidInstanceFight.response.summary.leftWarriorDead);
					BattleResultFrame.m_BattleSummary.rightWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.rightWarriorDead.AddRange(raidInstanceFight.response.summary.rightWarriorDead);
				}
				else
				{
					Logger.LogError("No Summary");
				}
				BattleResultFrame.m_LeftWarriors.Clear();
				using (List<com.zenmera.highlordserver.proto.view.PBViewReward>.Enumerator enumerator = raidInstanceFight.response.reward.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						com.zenmera.highlordserver.proto.view.PBViewReward current = enumerator.Current;
						BattleResultFrame.m_LeftWarriors.Add(current.type);
						BattleResultFrame.m_LeftWarriors.Add(current.count);
						BattleResultFrame.m_LeftWarriors.Add(current.level);
					}
				}
				BattleResultFrame.m_battleWidth.Clear();
				BattleResultFrame.m_battleWidth.AddRange(raidInstanceFight.response.heroLevelUp);
				Battle3DState.isShowResult = true;
			}
			else
			{
				Logger.Log("HandlePBRaidInstanceFightMessage Error" + raidInstanceFight.commonResponse.error);
				UICommon.ShowNetErrorCode(raidInstanceFight.commonResponse.error, null);
			}
		}
		public static void HandlePBEliteInstancePrepareMessage(PBBaseMessage message)
		{
			PBEliteInstancePrepareMessage eliteInstancePrepare = message.eliteInstancePrepare;
			if (eliteInstancePrepare.commonResponse.success)
			{
				CommonResponseHandle.Handle(eliteInstancePrepare.commonResponse);
				// The elite level-info frame is deactivated before the playback is stored and the
				// battle is entered.
				App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ELITE_ADVENTURE_LEVEL_INFO_FRAME, false);
				DataSysPlayBackData.eliteFightData = eliteInstancePrepare.response.playback;
				App.CurGame.GUIFrameMgr.PushStoreFrame();
				Battle3DState.EnterBattle(Battle3DState.EBattleType.eEliteInstance, false, false);
			}
			else
			{
				Logger.Log("HandlePBEliteInstancePrepareMessage Error" + eliteInstancePrepare.commonResponse.error);
				UICommon.ShowNetErrorCode(eliteInstancePrepare.commonResponse.error, null);
			}
		}
		/// <summary>
		/// Fills the same result fields as the raid fight handler.
		/// </summary>
		public static void HandlePBEliteInstanceFightMessage(PBBaseMessage message)
		{
			PBEliteInstanceFightMessage eliteInstanceFight = message.eliteInstanceFight;
			if (eliteInstanceFight.commonResponse.success)
			{
				CommonResponseHandle.Handle(eliteInstanceFight.commonResponse);
				if (eliteInstanceFight.response.summary != null)
				{
					BattleResultFrame.m_BattleSummary.leftWin = eliteInstanceFight.response.summary.leftWin;
					BattleResultFrame.m_BattleSummary.leftWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.leftWarriorDead.AddRange(eliteInstanceFight.response.summary.leftWarriorDead);
					BattleResultFrame.m_BattleSummary.rightWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.rightWarriorDead.AddRange(eliteInstanceFight.response.summary.rightWarriorDead);
				}
				else
				{
					Logger.LogError("No Summary");
				}
				BattleResultFrame.m_LeftWarriors.Clear();
				using (List<com.zenmera.highlordserver.proto.view.PBViewReward>.Enumerator enumerator = eliteInstanceFight.response.reward.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						com.zenmera.highlordserver.proto.view.PBViewReward current = enumerator.Current;
						BattleResultFrame.m_LeftWarriors.Add(current.type);
						BattleResultFrame.m_LeftWarriors.Add(current.count);
						BattleResultFrame.m_LeftWarriors.Add(current.level);
					}
				}
				BattleResultFrame.m_battleWidth.Clear();
				BattleResultFrame.m_battleWidth.AddRange(eliteInstanceFight.response.heroLevelUp);
				Battle3DState.isShowResult = true;
			}
			else
			{
				Logger.Log("HandlePBEliteInstanceFightMessage Error" + eliteInstanceFight.commonResponse.error);
				UICommon.ShowNetErrorCode(eliteInstanceFight.commonResponse.error, null);
			}
		}
	}
}
