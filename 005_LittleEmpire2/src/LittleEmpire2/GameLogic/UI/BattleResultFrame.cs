/*
 * Builds the battle result screen from static fields that are filled before the frame is
 * activated. Active hides the battle main frame and clears the wrapper, then sets the win flag. It
 * lists dead warriors for both sides, then lists rewards grouped by kind and ordered by quality.
 * In crusade battles it also copies every reward into CrusadeFrame.rewardInFinalSettle. The three
 * message handlers leave the screen in different ways: one quits the battle state, one replays the
 * battle, and one advances to the next instance level and sends a prepare request.
 */
using System.Collections.Generic;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto;
using System;
using VALRORIO.Data;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Storage.Data;
using UnityEngine;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.UI
{
    class BattleResultFrame : GUIFrame
    {
        public BattleResultFrame(int nWrapperID) : base(nWrapperID)
        {
            // Instance is overwritten on every construction, so it points at the most recently
            // built frame.
            Instance = this;
            s_forceFactionTagExist = false;
            m_bHighlightMenu = true;
        }

        /// <summary>
        /// Active reads it once per activation. leftWarriorDead and rightWarriorDead are flat lists
        /// of (id, count) pairs. If this is null, Active adds no rows but still stops the
        /// background music.
        /// </summary>
        public static PBBattleSummaryMessage m_BattleSummary = new PBBattleSummaryMessage();

        /// <summary>
        /// Flat list of (id, count, level) triples, read three at a time. For example, [a, 3, 2, b,
        /// 1, 5] yields two rewards: a ×3 at level 2 and b ×1 at level 5. A length that is not a
        /// multiple of three makes the index at i+1 or i+2 run past the end.
        /// </summary>
        public static List<int> m_LeftWarriors = new List<int>();

        public static List<long> m_battleWidth = new List<long>();

        public static BattleResultFrame Instance = null;

        // The instance fight reply's score and stars, and the crusade's extra rewards.
        public static int s_score;

        public static int starCount;

        public static bool isRaidUsed_;

        public static List<int> AdditionalRewards = new List<int>();

        public static bool m_Sharable = false;

        /// <summary>
        /// Selects the battle-report branch in the close and replay handlers. Only the close
        /// handler resets it to false.
        /// </summary>
        public static bool m_Private = false;

        public static List<long> m_ShareInstances = new List<long>();

        public static int m_nShareRuleInstanceType = 0;

        public static int m_nShareRuleInstanceLevel = 0;

        /// <summary>
        /// Messages are matched by the hash of their name, so UnRegisterHandlers must hash the same
        /// three strings and pass the same delegates.
        /// </summary>
        override internal void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("CloseBattleResultMsg".StringToHash(), HandleCloseMessage);
            msgMgr.RegisterHandler("BattleResultPlayPlayBack".StringToHash(), HandlePlayPlayBackMessage);
            msgMgr.RegisterHandler("StartNextInstance".StringToHash(), HandleStartNextInstance);
        }

        override internal void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler("CloseBattleResultMsg".StringToHash(), HandleCloseMessage);
            msgMgr.UnRegisterHandler("BattleResultPlayPlayBack".StringToHash(), HandlePlayPlayBackMessage);
            msgMgr.UnRegisterHandler("StartNextInstance".StringToHash(), HandleStartNextInstance);
        }

        public override void Active()
        {
            base.Active();
            // The battle main frame is hidden so that the result screen replaces it rather than
            // stacking over it.
            if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.BATTLE_MAIN_FRAME))
            {
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_MAIN_FRAME, false);
            }

            if (m_BattleSummary != null)
            {
                // The wrapper keeps items from earlier activations, so it is cleared before any
                // rows are added. Skipping this would duplicate every list.
                CallWapperFunction("ClearAll", null);
                CallWapperFunction("SetWinResult", m_BattleSummary.leftWin);
                DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

                // Own losses are always shown in crusades and never in arena or loot battles.
                // Other battle types show them only once the user's level reaches
                // rookieProtectEndLevel.
                if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade ||
                (Battle3DState.battleType != Battle3DState.EBattleType.eArena &&
                Battle3DState.battleType != Battle3DState.EBattleType.eLoot && user.MainUser.level >= App.CurGame.ConfigManager.PbConf.globalConf.rookieProtectEndLevel))
                {
                    // Steps by two over the (id, count) pairs; an odd count would throw at i+1.
                    for(int i = 0; i < m_BattleSummary.leftWarriorDead.Count; i += 2)
                    {
                        BattleResultInfo resultItem = new BattleResultInfo();
                        resultItem.id = m_BattleSummary.leftWarriorDead[i];
                        resultItem.leftCount = m_BattleSummary.leftWarriorDead[i + 1];
                        CallWapperFunction("AddMyDeadWarriorItem", resultItem);
                    }
                }
              
                // Enemy losses are listed for every battle type.
                for (int i = 0; i < m_BattleSummary.rightWarriorDead.Count; i += 2)
                {
                    BattleResultInfo resultItem = new BattleResultInfo();
                    resultItem.id = m_BattleSummary.rightWarriorDead[i];
                    resultItem.leftCount = m_BattleSummary.rightWarriorDead[i + 1];
                    CallWapperFunction("AddEnemyDeadWarriorItem", resultItem);
                }            

                // One bucket per reward kind. The order of the AddRange calls further down, not
                // the server's order, decides the final display order.
                List<BattleResultInfo> finalResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardCrystalBTResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardExpResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardSoulResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardArtifactResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardArtifactFragmentResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardEquipResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardGemResult = new List<BattleResultInfo>();
                List<BattleResultInfo> rewardItemResult = new List<BattleResultInfo>();

                // Cleared on every activation so the crusade settle list holds only this battle's
                // rewards; in other battle types it stays empty.
                CrusadeFrame.rewardInFinalSettle.Clear();

                for(int i = 0; i < m_LeftWarriors.Count; i += 3)
                {
                    BattleResultInfo resultItem = new BattleResultInfo();
                    resultItem.id = m_LeftWarriors[i];
                    resultItem.leftCount = m_LeftWarriors[i + 1];
                    resultItem.level = m_LeftWarriors[i + 2];
                    // These two fixed ids are tested before the type predicates, so they always
                    // land in their own leading buckets.
                    if (resultItem.id == 98000005)
                    {
                        rewardCrystalBTResult.Add(resultItem);
                    }
                    else if (resultItem.id == 98000001)
                    {
                        rewardExpResult.Add(resultItem);
                    }
                    else if (((GlobalType)resultItem.id).IsHeroSoul())
                    {
                        resultItem.quality = App.CurGame.ConfigManager.GetSoulConf(resultItem.id).quality;
                        rewardSoulResult.Add(resultItem);
                    }
                    else if (((GlobalType)resultItem.id).IsArtifact())
                    {
                        resultItem.quality = App.CurGame.ConfigManager.GetArtifactConf(resultItem.id).quality;
                        rewardArtifactResult.Add(resultItem);
                    }
                    else if (((GlobalType)resultItem.id).IsArtifactFragment())
                    {
                        // A fragment has no quality of its own. It takes the quality of what it
                        // synthesises into, looked up as a scroll or as an artifact depending on
                        // that target's type.
                        int artifactType = App.CurGame.ConfigManager.GetArtifactFragmentConf(resultItem.id).synthesisArtifactGid;
                        if (((GlobalType)artifactType).IsScroll())
                        {
                            resultItem.quality = App.CurGame.ConfigManager.GetScrollConf(artifactType).quality;
                        }
                        else
                        {
                            resultItem.quality = App.CurGame.ConfigManager.GetArtifactConf(artifactType).quality;
                        }
                        rewardArtifactFragmentResult.Add(resultItem);
                    }
                    else if (((GlobalType)resultItem.id).IsEquip())
                    {
                        resultItem.quality = App.CurGame.ConfigManager.GetEquipConf(resultItem.id).quality;
                        rewardEquipResult.Add(resultItem);
                    }
                    else if (((GlobalType)resultItem.id).IsGem())
                    {
                        // Gems sort by their level, which stands in as quality.
                        resultItem.quality = resultItem.level;
                        rewardGemResult.Add(resultItem);
                    }
                    else if (((GlobalType)resultItem.id).IsItem())
                    {
                        // Items sort by showId from their config.
                        resultItem.quality = App.CurGame.ConfigManager.GetItemConf(resultItem.id).showId;
                        rewardItemResult.Add(resultItem);
                    }
                    else
                    {
                        // Ids matching no kind are shown with the items and keep the default
                        // quality, so they sort as that value.
                        rewardItemResult.Add(resultItem);
                    }

                    // Only crusade battles record rewards for the final settlement; the entries
                    // carry the same id, count and level as the display row.
                    if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
                    {
                        PBViewReward reward = new PBViewReward();
                        reward.type = resultItem.id;
                        reward.count = resultItem.leftCount;
                        reward.level = resultItem.level;
                        CrusadeFrame.rewardInFinalSettle.Add(reward);
                    }
                }

                // Each bucket is sorted by quality, highest first. List.Sort is not stable, so
                // rows of equal quality may change relative order.
                if(rewardSoulResult.Count > 0)
                {
                    rewardSoulResult.Sort(DefaultComparator);
                }
                if (rewardArtifactResult.Count > 0)
                {
                    rewardArtifactResult.Sort(DefaultComparator);
                }
                if (rewardArtifactFragmentResult.Count > 0)
                {
                    rewardArtifactFragmentResult.Sort(DefaultComparator);
                }
                if (rewardEquipResult.Count > 0)
                {
                    rewardEquipResult.Sort(DefaultComparator);
                }
                if (rewardGemResult.Count > 0)
                {
                    rewardGemResult.Sort(DefaultComparator);
                }
                if (rewardItemResult.Count > 0)
                {
                    rewardItemResult.Sort(DefaultComparator);
                }

                // Final order: crystal, exp, souls, artifacts, fragments, equipment, gems, then
                // items.
                finalResult.AddRange(rewardCrystalBTResult);
                finalResult.AddRange(rewardExpResult);
                finalResult.AddRange(rewardSoulResult);
                finalResult.AddRange(rewardArtifactResult);
                finalResult.AddRange(rewardArtifactFragmentResult);
                finalResult.AddRange(rewardEquipResult);
                finalResult.AddRange(rewardGemResult);
                finalResult.AddRange(rewardItemResult);

                for (int i = 0; i < finalResult.Count; i++)
                {
                    CallWapperFunction("AddRewardItem", finalResult[i]);
                }
            }

            // Runs even when the summary is null.
            App.Sound.StopBkMusic();
        }

        /// <summary>
        /// Reversed comparison that puts higher quality first. For example, v1 = 2 and v2 = 5
        /// returns 1, so the quality-5 row goes ahead. Equal qualities return 0.
        /// </summary>
        private int DefaultComparator(BattleResultInfo v1, BattleResultInfo v2)
        {
            if (v1.quality == v2.quality)
            {
                return 0;
            }
            return v1.quality < v2.quality ? 1 : -1;
        }

        /// <summary>
        /// Hides the frame, then quits the battle if the current state is a Battle3DState. The
        /// private branch does the same but also resets m_Private.
        /// </summary>
        private void HandleCloseMessage(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_RESULT_FRAME, false);
            if (m_Private)
            {
                if (App.CurGame.GameStateMgr.CurrentState is Battle3DState)
                {
                    (App.CurGame.GameStateMgr.CurrentState as Battle3DState).BattleQuit();
                }
                m_Private = false;
            }
            else
            {
                if (App.CurGame.GameStateMgr.CurrentState is Battle3DState)
                {
                    (App.CurGame.GameStateMgr.CurrentState as Battle3DState).BattleQuit();
                }
            }
        }

        private void HandlePlayPlayBackMessage(GUIMsg msg)
        {
            // Ignored while a network request is pending, so a replay cannot start mid-request.
            if (UICommon.IsNetWaitting())
            {
                return;
            }
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BATTLE_RESULT_FRAME, false);
            // A private report with fight data replays that data, passing m_Sharable. When the
            // game is not in a battle state, it enters one in battle-report mode instead.
            // m_Private is left set in both cases.
            if (m_Private && DataSysPlayBackData.battleReportFightData != null)
            {
                if (App.CurGame.GameStateMgr.CurrentState is Battle3DState)
                {
                    (App.CurGame.GameStateMgr.CurrentState as Battle3DState).PlayPlayBack(DataSysPlayBackData.battleReportFightData, m_Sharable);
                }
                else
                {
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eBattleReport, false, false);
                }
                return;
            }
            // Otherwise it fetches the stored playback for the current battle type and replays it
            // without sharing.
            PlaybackData playback = DataSysPlayBackData.GetResultPlayback(Battle3DState.battleType);
            (App.CurGame.GameStateMgr.CurrentState as Battle3DState).PlayPlayBack(playback, false);
        }

        /// <summary>
        /// Blocked during network waits. It advances the shared level config to the next level
        /// before reading ranks, so every lookup below uses the new level.
        /// </summary>
        public void HandleStartNextInstance(GUIMsg msg)
        {
            if (UICommon.IsNetWaitting())
            {
                return;
            }

            InstanceLevelConfig pbLevel = Battle3DState.instanceLevelConfig; 
            Battle3DState.instanceLevelConfig = App.CurGame.ConfigManager.InstanceConfig.GetNextLevelConfig(pbLevel);
            DataSysAdventure instanceData = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
            int rankLevel = instanceData.GetLevelRank(Battle3DState.instanceLevelConfig.Id);
            // The level rank is only ever lowered to the stored rank for the new level. For
            // example, a current rank of 3 with a stored rank of 1 becomes 1; a current rank of 1
            // with a stored rank of 3 stays 1.
            if(Battle3DState.levelRank > rankLevel)
            {
                Battle3DState.levelRank = rankLevel;
            }
            InstanceConfig config = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfig(pbLevel.InstanceId);
            // config belongs to the previous level's instance. When the next level is still inside
            // that instance, the newly-open instance marker is reset.
            if(config != null && config.instanceId == Battle3DState.instanceLevelConfig.InstanceId)
            {
                instanceData.ResetNewlyOpenInstance();
            }
            // The prepare request is keyed by the new level id, which was written back into
            // Battle3DState.instanceLevelConfig above.
            HttpBattleSender.InstancePrepareRequest(Battle3DState.instanceLevelConfig.Id);
        }

    }
}
