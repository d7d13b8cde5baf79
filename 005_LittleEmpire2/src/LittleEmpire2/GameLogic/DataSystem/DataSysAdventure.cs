/*
 * Keeps the client's copy of the player's adventure progress: last reached normal and elite level,
 * per-level play and reset counts, per-level star ranks and the sweep cooldown. UpdateData takes a
 * server PBViewInstance, overwrites the fields it carries, rebuilds the count and rank tables from
 * flat int lists and then raises Change. While rebuilding ranks it compares against the previous
 * ranks to record a single newly starred level and, when that level ends an instance, the instance
 * it unlocks. Lock and chest queries combine this state with instance config and the user data
 * system's level and star chest history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.view;
using UnityEngine;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysAdventure : DataSys
    {
        /// <summary>
        /// Plays per level id, rebuilt from triples in UpdateLevelCount; ids not present read as 0.
        /// </summary>
        private Dictionary<int, int> levelCount = new Dictionary<int, int>();
        /// <summary>
        /// Resets per level id, filled from the third value of each triple in UpdateLevelCount.
        /// </summary>
        private Dictionary<int, int> levelResetCount = new Dictionary<int, int>();
        /// <summary>
        /// Star rank per level id, rebuilt from id and rank pairs in UpdateLevelRank.
        /// </summary>
        private Dictionary<int, int> levelRank = new Dictionary<int, int>();
        /// <summary>
        /// Snapshot of levelRank taken before each rank update; it stays null until the first
        /// update, which is how that first update is recognised.
        /// </summary>
        private Dictionary<int, int> levelRankOld;

        private long lastLevelId;
        private int lastEliteLevelId;
        private int sweepCoolDown;
        /// <summary>
        /// Local time when SweepCoolDown was last set; null until UpdateData has run once.
        /// </summary>
        private DateTime? sweepCoolDownStart;

        /// <summary>
        /// Raised at the end of UpdateData with this instance; outside code subscribes through
        /// Change.
        /// </summary>
        private event Action<DataSysAdventure> onChange;
        public event Action<DataSysAdventure> Change
        {
            add { onChange += value; }
            remove { onChange -= value; }
        }

        /// <summary>
        /// Set by UpdateLevelRank when exactly one level's rank changed in an update; cleared by
        /// ResetNewlyOpenLevel.
        /// </summary>
        private int? newlyOpenedLevel;
        private int newlyOpenedLevelStarBefore;
        private int newlyOpenedLevelStarNow;
        /// <summary>
        /// Id of the instance unlocked by finishing the last level of the instance before it;
        /// cleared by ResetNewlyOpenInstance.
        /// </summary>
        private int? newlyOpenedInstance;

        public int? NewlyOpenedLevel { 
			get { return newlyOpenedLevel; }
			private set { newlyOpenedLevel = value; }
		}
        public int NewlyOpenedLevelStarBefore { 
			get { return newlyOpenedLevelStarBefore; }
			private set { newlyOpenedLevelStarBefore = value; }
		}
        public int NewlyOpenedLevelStarNow { 
			get { return newlyOpenedLevelStarNow; }
			private set { newlyOpenedLevelStarNow = value; }
		}
        public int? NewlyOpenedInstance
        {
            get { return newlyOpenedInstance; }
            private set { newlyOpenedInstance = value; }
        }

        public long LastLevelId
        {
            get
            {
                // Zero means no value has been received yet, so the first level of the instance at
                // index 0 is used and cached.
                if (lastLevelId == 0)
                {
                    lastLevelId = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(0).firstLevelId;
                }

                return lastLevelId;
            }
            private set
            {
                lastLevelId = value;
            }
        }

        public int LastEliteLevelId
        {
            get
            {
                // Same fallback as LastLevelId: the first level of the instance at index 0.
                if (lastEliteLevelId == 0)
                {
                    lastEliteLevelId = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(0).firstLevelId;
                }

                return lastEliteLevelId;
            }
            private set
            {
                lastEliteLevelId = value;
            }
        }

        public bool IsNormalConquered { get; private set; }
        public bool IsEliteConquered { get; private set; }

        public DataSysAdventure(int sysId) : base(sysId)
        { }

        public void ResetNewlyOpenLevel()
        {
            NewlyOpenedLevel = null;
            NewlyOpenedLevelStarBefore =
            NewlyOpenedLevelStarNow = 0;
        }

        public void ResetNewlyOpenInstance()
        {
            NewlyOpenedInstance = null;
        }

        public int SweepCoolDown
        {
            get { return sweepCoolDown; }
            // Every set restarts the countdown from the current local time, even when the value is
            // unchanged.
            private set 
            { 
                Logger.Log("Sweep cool down: " + sweepCoolDown);
                sweepCoolDown = value;
                sweepCoolDownStart = DateTime.Now;
            }
        }

        public DateTime? SweepCoolDownStartTime
        {
            get { return sweepCoolDownStart; }
        }

        public TimeSpan SweepCoolDownLeft
        {
            get
            {
                // Remaining time is start plus cooldown seconds minus now, never negative.
                // Example: start 10:00:00 and cooldown 30 give 20 seconds at 10:00:10; after
                // 10:00:30, or with no start time, the result is zero.
                var ret = TimeSpan.Zero;
                if (sweepCoolDownStart.HasValue)
                {
                    var now = DateTime.Now;
                    var end = sweepCoolDownStart.Value.AddSeconds(sweepCoolDown);
                    if (now < end)
                    {
                        ret = end - now;
                    }
                }
                return ret;
            }
        }

        public int GetLevelCount(int levelId)
        {
            int count;
            return levelCount.TryGetValue(levelId, out count) ? count : 0;
        }

        public int GetLevelSweepCountLeft(int levelId)
        {
            // Takes the smaller of the global sweep default and the plays left on the level.
            // Example: default 10, PlayCount 3 and 1 play so far give 2.
            return Mathf.Min(
                App.CurGame.ConfigManager.PbConf.globalConf.sweepDefaultCount,
                App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(levelId).PlayCount - GetLevelCount(levelId));
        }

        public int GetLevelResetCount(int levelId)
        {
            int count;
            return levelResetCount.TryGetValue(levelId, out count) ? count : 0;
        }

        public int GetLevelRank(int levelId)
        {
            int rank;
            return levelRank.TryGetValue(levelId, out rank) ? rank : 0;
        }

        public bool IsLevelLocked(int levelId)
        {
            // A level is open up to and including LastLevelId, so level ids are taken as
            // increasing with progress.
            return levelId > LastLevelId;
        }

        public bool IsEliteInstanceLocked(int eliteInstanceId)
        {
            // The config at the first locked elite index marks the boundary; a null config leaves
            // every elite instance open, otherwise ids at or above that instance's id are locked.
            var allianceLevel = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(GetFirstLockedEliteInstanceIndex());
            return allianceLevel != null && eliteInstanceId >= allianceLevel.instanceId;
        }

        public bool HasAvailableChestReward(int instanceId)
        {
            // Finds the first of the three chests not yet withdrawn and checks whether the
            // instance's total stars reach that chest's threshold. Example: chest 0 withdrawn,
            // chest 1 not, thresholds [5, 10, 15] and 12 stars give true. If all three are
            // withdrawn, or no threshold exists at that index, the result is false.
            var hasClaimed = false;
            int i = 0;
            for (; i < 3; i++)
            {
                if (!IsStarChestWithdrawn(instanceId, i))
                    break;
            }

            var counts = App.CurGame.ConfigManager.PbConf.globalConf.starChestOpenCounts;
            if (i < counts.Count)
            {
                var totalStar = GetTotalLevelRank(instanceId);
                hasClaimed = totalStar >= counts[i];
            }

            return hasClaimed;
        }

        public bool IsStarChestWithdrawn(int instanceId, int index)
        {
            var ret = false;
            var foo = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            var record = 0;
            if (foo.MainUser.starChest != null)
            {
                // history is a flat list of pairs: instance id followed by a bitmask of withdrawn
                // chests. Example: [5, 3] means chests 0 and 1 of instance 5 are withdrawn. Only
                // even positions hold ids, so a bitmask equal to the id is passed over.
                var ind = foo.MainUser.starChest.history.IndexOf(instanceId);
                while (ind % 2 == 1)
                    ind = foo.MainUser.starChest.history.IndexOf(instanceId, ind + 1);
                // A missing instance gives record 0, so every chest reads as not withdrawn.
                record = (ind == -1) ? 0 : foo.MainUser.starChest.history[ind + 1];
                ret = (record & (1 << index)) != 0;
            }
            return ret;
        }

        public int GetFirstLockedInstanceIndex()
        {
            // Starts at the instance count, meaning nothing is locked; the scan begins at index 1,
            // so the first instance is always treated as open.
            var ret = App.CurGame.ConfigManager.InstanceConfig.GetInstanceCount();
            var foo = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
            var foo1 = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // A finished last level makes the next level id count as reached. Example: LastLevelId
            // 120 finished gives 121, so an instance starting at level 121 opens once the user
            // level reaches its FbLimit.
            var lastLevel = (int)foo.LastLevelId + (foo.IsNormalConquered ? 1 : 0);

            for (int i = 1; i < App.CurGame.ConfigManager.InstanceConfig.GetInstanceCount(); ++i)
            {
                var instanceConfig = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(i);
                // An instance is locked when its first level has not been reached or needs a
                // higher user level.
                if (instanceConfig.firstLevelId > lastLevel
                    || instanceConfig.levelDict[instanceConfig.firstLevelId].FbLimit > foo1.MainUser.level)
                {
                    ret = i;
                    break;
                }
            }

            return ret;
        }

        public int GetFirstLockedEliteInstanceIndex()
        {
            var ret = 0;

            // Elite progress value compared with instance ids below, plus one when the last elite
            // level is finished.
            var instanceId = LastEliteLevelId + (IsEliteConquered ? 1 : 0);
            // Highest normal level counted as finished: LastLevelId itself when finished,
            // otherwise the one before it.
            int alliance = (int)LastLevelId - (IsNormalConquered ? 0 : 1);

            for (int i = 0; i < App.CurGame.ConfigManager.InstanceConfig.GetInstanceCount(); ++i)
            {
                var instanceConfig = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(i);

                // The first instance whose normal levels are not all finished is the elite lock
                // boundary.
                if (instanceConfig.lastLevelId > alliance)
                {
                    ret = i;
                    break;
                }

                // Matching the elite progress value makes the next index the boundary; if no
                // instance meets either test the result stays 0.
                if (instanceConfig.instanceId == instanceId)
                {
                    ret = i + 1;
                    break;
                }
            }

            // Capped so elite unlocking never goes past the normal unlock boundary.
            return Mathf.Min(ret, GetFirstLockedInstanceIndex());
        }

        public void UpdateData(PBViewInstance viewInstance)
        {
            // Optional fields are applied only when the message marks them as specified; the
            // others keep their old values.
            if (viewInstance.lastLevelIdSpecified)
                LastLevelId = viewInstance.lastLevelId;
            if (viewInstance.lastFinishedSpecified)
                IsNormalConquered = viewInstance.lastFinished;
            if (viewInstance.lastEliteLevelIdSpecified)
                LastEliteLevelId = viewInstance.lastEliteLevelId;
            if (viewInstance.lastEliteFinishedSpecified)
                IsEliteConquered = viewInstance.lastEliteFinished;

            // The cooldown is always replaced, with 0 when absent, and its start time restarts.
            SweepCoolDown = viewInstance.sweepCoolDownSpecified ? viewInstance.sweepCoolDown : 0;

            // Count tables are rebuilt on every update, while ranks below are rebuilt only when
            // star data is present.
            UpdateLevelCount(viewInstance.historyNew);

            if (viewInstance.hasStarDataSpecified && viewInstance.hasStarData)
            {
                UpdateLevelRank(viewInstance.starData);
            }

            // Listeners run after every table is updated, so they see the complete new state.
            if (onChange != null)
                onChange(this);
        }

        public int GetTotalLevelRank(int instanceId)
        {
            var instance = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfig(instanceId);
            if (instance == null)
            {
                Logger.LogWarning("Failed to get adventure config of ID: " + instanceId);
                return 0;
            }
            // Sums the stars of each level in the instance; levels with no rank add 0.
            return instance.levelDict.Values.Select(item => GetLevelRank(item.Id)).Aggregate((a, b) => a + b);
        }

        private void DumpIntList(List<int> intList, string title)
        {
            // Logs the title followed by each value and a space, used for the raw server lists.
            var output = new StringBuilder(title);
            foreach (var item in intList)
            {
                output.Append(item.ToString()).Append(" ");
            }
            Logger.Log(output);
        }

        /// <summary>
        /// 处理star数据
        /// </summary>
        private void UpdateLevelRank(List<int> newLevelRank)
        {
            // 保存旧的星级信息
            var isFirstTime = false; 
            // The first rank update only fills the table: with nothing to compare against, no
            // level is reported as newly opened.
            if (levelRankOld == null)
            {
                levelRankOld = new Dictionary<int, int>();
                isFirstTime = true;
            }
            levelRankOld.Clear();
            foreach (var levelId in levelRank.Keys)
            {
                levelRankOld[levelId] = levelRank[levelId];
            }

            // Counts changed levels in this update; with no change the previous newly opened
            // values are left as they were.
            int count = 0;
            levelRank.Clear();
            DumpIntList(newLevelRank, "Raw Rank Data: ");
            // Input is pairs of level id then rank. Example: [101, 3, 102, 1] gives level 101
            // three stars and level 102 one.
            for (int i = 0; i < newLevelRank.Count; i += 2)
            {
                var id = newLevelRank[i];
                var rank = newLevelRank[i + 1];

                levelRank[id] = rank;

                int lastRank;
                lastRank = levelRankOld.TryGetValue(id, out lastRank) ? lastRank : 0;
                // A level missing from the snapshot compares as rank 0.
                if (lastRank != rank && !isFirstTime)
                {
                    if (++count > 1)
                    {
                        // 若一次更新多个，则清除NewlyOpenedLevel相关信息。
                        ResetNewlyOpenLevel();
                    }
                    else
                    {
                        NewlyOpenedLevel = id;
                        NewlyOpenedLevelStarBefore = lastRank;
                        NewlyOpenedLevelStarNow = rank;
                    }
                }
            }

            // 如果已经打完了当前的关卡，则判断是否解锁了新的地图
            if (NewlyOpenedLevel.HasValue && NewlyOpenedLevelStarNow == 1)
            {
                // The last instance is skipped because no instance follows it to be unlocked.
                for (int i = 0; i < App.CurGame.ConfigManager.InstanceConfig.GetInstanceCount() - 1; i++)
                {
                    var ins = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(i);
                    // Example: level 120 goes from 0 to 1 star and ends the instance at index 2;
                    // if the first level at index 3 has FbLimit 15 and the user is level 20, that
                    // instance's id becomes NewlyOpenedInstance.
                    if (ins.lastLevelId == NewlyOpenedLevel.Value)
                    {
                        var nextIns = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfigByIndex(i + 1);
                        var foo = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                        if (nextIns.levelDict[nextIns.firstLevelId].FbLimit <= foo.MainUser.level)
                        {
                            NewlyOpenedInstance = nextIns.instanceId;
                        }
                    }
                }
            }
        }

        private void UpdateLevelCount(List<int> newLevelCount)
        {
            // Both tables are cleared first, so ids absent from the new list read as 0 afterwards.
            levelCount.Clear();
            levelResetCount.Clear();

            DumpIntList(newLevelCount, "Raw Count Data: ");

            #region update data
            // Input is triples of level id, play count and reset count. Example: [101, 2, 1]
            // records 2 plays and 1 reset for level 101.
            for (int i = 0; i < newLevelCount.Count; i += 3)
            {
                levelCount[newLevelCount[i]] = newLevelCount[i + 1];
                levelResetCount[newLevelCount[i]] = newLevelCount[i + 2];
            }

            #endregion
        }
    }
}
