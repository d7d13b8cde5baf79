/*
 * Keeps soldier recruitment state for each building, keyed by building server id.
 * AddUnitSoldierInfo builds a building's recruitable list once, from its production configuration
 * and the warrior system's current levels. Later calls for the same id are ignored until
 * DeleteUnit removes the entry. Each per-second tick advances only the first queued batch of every
 * producing building. Whenever that batch's unit timer runs out, it harvests one soldier, sends a
 * harvest request and raises a harvest event.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One queued production batch. TotalTime and CurrentTime count down in seconds, and each time
    /// CurrentTime runs out, RemainCount drops by one and CurrentTime restarts from UnitTime.
    /// </summary>
    public class SoldierProduceInfo
    {
        public string Name = string.Empty;
        public int WarriorType = 0;//职业类型
        public int WarriorLevel = 0;//职业等级
        public float TotalTime = 0;//生产总时间
        public int TotalCount = 0;
        public long BuildingServerId = 0;//建筑服务器id
        public float CurrentTime = 0;//当前生产时间
        public float UnitTime = 0;//单个士兵生产时间
        public int RemainCount = 0;
        public int WarriorId = 0;
        // Set by the recruitment screen while the player fills the queue.
        public int AwakeningCount = 0;
        public int TotalSoldierCount = 0;
        public int Cost = 0;
    }

    public class SoldierRecruitmentUnit
    {
        /// <summary>
        /// Checked by the per-second tick; while this is false, the unit's ProduceList is not
        /// advanced at all.
        /// </summary>
        public bool IsProducing = false;
        /// <summary>
        /// Only the first entry advances each tick, so later batches wait until it is removed.
        /// </summary>
        public List<SoldierProduceInfo> ProduceList = new List<SoldierProduceInfo>();//当前生产信息列表
        public List<SoldierRecruitmentInfo> RecruitmentList = new List<SoldierRecruitmentInfo>();
    }
    public class DataSysSoldierRecruitment : DataSys
    {
        /// <summary>
        /// Filled by AddUnitSoldierInfo, which skips ids that are already present.
        /// </summary>
        public Dictionary<long, SoldierRecruitmentUnit> Units = new Dictionary<long, SoldierRecruitmentUnit>();
        /// <summary>
        /// Set to the batch that most recently finished a soldier, just before the harvest request
        /// is sent.
        /// </summary>
        public SoldierProduceInfo CurrentHarvest;
        public long SelectedBuildingId = 0;
        /// <summary>
        /// Zero means Sync has not run yet; after that it advances only in whole seconds.
        /// </summary>
        float lastSyncTime = 0;

        public DataSysSoldierRecruitment(int sysType)
            : base(sysType)
        {
        }
        /// <summary>
        /// Orders unlocked entries before locked ones, then by ascending ShowId. For example, an
        /// unlocked ShowId 7 sorts before a locked ShowId 2, and unlocked entries with ShowId 3 and
        /// 5 stay in that order. Returns 0 only when both the lock state and ShowId match.
        /// </summary>
        private int DefaultComparator(SoldierRecruitmentInfo left, SoldierRecruitmentInfo right)
        {
            int count1 = left.IsLocked == false ? 0 : 1;
            int count2 = right.IsLocked == false ? 0 : 1;
            if (count1 == count2 && left.ShowId == right.ShowId)
                return 0;
            return count1 < count2 || (count1 == count2 && left.ShowId < right.ShowId) ? -1 : 1;
        }
        public void AddUnitSoldierInfo(long buildingServerId)
        {
            // An existing unit is left unchanged, so DeleteUnit must be called first to rebuild
            // its list after building or warrior levels change.
            if (Units.ContainsKey(buildingServerId))
            {
                return;
            }
            LogicObj buildingObj = App.CurGame.LogicSceneMgr.GetObjByServerId(buildingServerId);
            SampleBuildingDataComp dataComp = buildingObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(dataComp.ServerBuilding.type);
            // Sorts a copy by required building level, leaving the configuration's own list
            // untouched.
            List<PBBuildingProductionConf> productionConfs = new List<PBBuildingProductionConf>(buildingConf.productionConf);
            productionConfs.Sort((x, y) => x.buildingLevel - y.buildingLevel);
            DataSysWarrior warriorSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

            SoldierRecruitmentUnit unit = new SoldierRecruitmentUnit();

            foreach (PBBuildingProductionConf productionConf in productionConfs)
            {
                // Keeps only entries whose production level equals the warrior's current level, so
                // other levels of the same warrior are skipped.
                if (warriorSys.GetSoldierProductLevel(productionConf.productionId) == productionConf.productionLevel)
                {
                    SoldierRecruitmentInfo info = new SoldierRecruitmentInfo();
                    info.ProductionId = productionConf.productionId;
                    info.ProductionLevel = productionConf.productionLevel;
                    info.CostGold = App.CurGame.ConfigManager.GetCostGold(productionConf);
                    info.UseTime = productionConf.useTime;
                    PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(info.ProductionId, 0);
                    info.SoldierCount = warriorSys.GetSoldierCount(productionConf.productionId);
                    info.Population = warriorConf.population;
                    info.Name = App.Multilanguage.GetMutiText(warriorConf.nameId);
                    info.ShowId = warriorConf.showId;
                    // A building at level 4 unlocks entries that need level 4 or less;
                    // UnlockBuildingLevel is stored in both branches.
                    if (dataComp.ServerBuilding.level >= productionConf.buildingLevel)
                    {
                        info.IsLocked = false;
                        info.UnlockBuildingLevel = productionConf.buildingLevel;
                    }
                    else
                    {
                        info.IsLocked = true;
                        info.UnlockBuildingLevel = productionConf.buildingLevel;
                    }
                    unit.RecruitmentList.Add(info);
                }
            }
            unit.RecruitmentList.Sort((left, right) => DefaultComparator(left, right));
            Units.Add(buildingServerId, unit);
        }

        public void DeleteUnit(long buildingServerId)
        {
            if (Units.ContainsKey(buildingServerId))
            {
                Units.Remove(buildingServerId);
            }
        }
        /// <summary>
        /// Returns null when no unit has been added for the id.
        /// </summary>
        public SoldierRecruitmentUnit GetUnit(long buildingServerId)
        {
            SoldierRecruitmentUnit unit = null;
            if (Units.ContainsKey(buildingServerId))
            {
                unit = Units[buildingServerId];
            }
            return unit;
        }

        /// <summary>
        /// Returns the whole seconds elapsed since the last call and advances lastSyncTime by
        /// exactly that many, so fractions carry over. For example, last 10.0 and now 12.7 return 2
        /// and leave last at 12.0. The first call only records the time and returns 0.
        /// </summary>
        private int Sync()
        {
            int elapsed = 0;
            if (0 == lastSyncTime)
            {
                lastSyncTime = Time.realtimeSinceStartup;
            }
            else
            {
                elapsed = (int)(Time.realtimeSinceStartup - lastSyncTime);
                if (elapsed > 0)
                {
                    lastSyncTime += elapsed;
                }
            }
            return elapsed;
        }
        /// <summary>
        /// Advances each producing unit's first batch by the given seconds; the break after the
        /// first entry limits the work to the head of the queue.
        /// </summary>
        public override void UpdataPerSec(int seconds)
        {
            foreach (SoldierRecruitmentUnit unit in Units.Values)
            {
                if (!unit.IsProducing)
                {
                    continue;
                }
                foreach (SoldierProduceInfo produceInfo in unit.ProduceList)
                {
                    produceInfo.TotalTime -= seconds;
                    produceInfo.CurrentTime -= seconds;
                    // At most one soldier is harvested per tick, and CurrentTime restarts from
                    // UnitTime without carrying the overshoot. For example, UnitTime 10,
                    // CurrentTime 3 and seconds 5 give -2, then 10 again, with one soldier
                    // harvested.
                    if (produceInfo.CurrentTime <= 0)
                    {
                        produceInfo.RemainCount--;
                        produceInfo.CurrentTime = produceInfo.UnitTime;
                        //获取
                        CurrentHarvest = produceInfo;
                        Http_Building_Sender.BuildingHarvestRequest(produceInfo.BuildingServerId);
                        App.CurGame.EventMgr.SendEvent(new HarvestSoldierEvent(produceInfo.WarriorId, 1, produceInfo.BuildingServerId));
                    }
                    // The batch is dropped once TotalTime reaches or passes zero.
                    if (produceInfo.TotalTime <= 0)
                    {
                        produceInfo.TotalTime = -1;
                        // The break follows the removal immediately, so the enumeration never
                        // continues over the changed list.
                        unit.ProduceList.Remove(produceInfo);
                    }
                    break;
                }
            }
        }
        public override void Update()
        {
        }
    }
}
