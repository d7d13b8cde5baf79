/*
 * Builds the list of soldier types a building offers for upgrade, from that building's production
 * configuration and the warrior system's current levels. InitSoldierUpgradeInfo clears and refills
 * one shared list rather than keeping a list per building, so it must run for a building before
 * UpgradeInfos is read for it. After sorting, it raises an indicator event for the building type
 * that says whether any entry is unlocked.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One upgradeable soldier entry; InitSoldierUpgradeInfo fills the production, cost, count,
    /// population, use time, lock and ShowId fields.
    /// </summary>
    public class SoldierUpgradeInfo
    {
        public int ProductionId = 0;
        public int ProductionLevel = 0;
        public int CostGold = 0;
        public string Name;
        public string Description;
        public int SoldierCount = 0;
        public int Population = 0;
        public bool IsLocked = false;
        public long UseTime = 0;
        public long UpgradeTime = 0;
        public long RemainTime = 0;
        public int UnlockBuildingLevel = 0;
        public int ShowId = 0;
    }

    public class DataSysSoldierUpgrade : DataSys
    {
        /// <summary>
        /// Holds entries only for the building last passed to InitSoldierUpgradeInfo.
        /// </summary>
        public List<SoldierUpgradeInfo> UpgradeInfos = new List<SoldierUpgradeInfo>();
        public SoldierUpgradeInfo SelectedInfo;

        public DataSysSoldierUpgrade(int sysType)
            : base(sysType)
        {

        }
        /// <summary>
        /// Same ordering as the recruitment comparator: unlocked entries first, then ascending
        /// ShowId, with 0 only when both match.
        /// </summary>
        private int DefaultComparator(SoldierUpgradeInfo left, SoldierUpgradeInfo right)
        {
            int count1 = left.IsLocked == false ? 0 : 1;
            int count2 = right.IsLocked == false ? 0 : 1;
            if (count1 == count2 && left.ShowId == right.ShowId)
                return 0;
            return count1 < count2 || (count1 == count2 && left.ShowId < right.ShowId) ? -1 : 1;
        }
        public void InitSoldierUpgradeInfo(long buildingServerId)
        {
            bool hasUnlocked = false;
            UpgradeInfos.Clear();
            LogicObj buildingObj = App.CurGame.LogicSceneMgr.GetObjByServerId(buildingServerId);
            SampleBuildingDataComp dataComp = buildingObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(dataComp.ServerBuilding.type);
            DataSysWarrior warriorSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            // Sorts the configuration's own productionConf list in place rather than a copy, so
            // the building-level order stays on the object GetBuildingConf returned.
            buildingConf.productionConf.Sort((x, y) => x.buildingLevel - y.buildingLevel);
            foreach (PBBuildingProductionConf productionConf in buildingConf.productionConf)
            {
                // Keeps only the entry at the warrior's current production level.
                if (warriorSys.GetSoldierProductLevel(productionConf.productionId) == productionConf.productionLevel)
                {
                    SoldierUpgradeInfo info = new SoldierUpgradeInfo();
                    info.ProductionId = productionConf.productionId;
                    info.ProductionLevel = productionConf.productionLevel;
                    info.CostGold = App.CurGame.ConfigManager.GetCostGold(productionConf);
                    PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(info.ProductionId, 0);
                    info.SoldierCount = warriorSys.GetSoldierCount(productionConf.productionId);
                    info.Population = warriorConf.population;
                    info.UseTime = productionConf.useTime;
                    info.ShowId = warriorConf.showId;
                    if (dataComp.ServerBuilding.level >= productionConf.buildingLevel)
                    {
                        info.IsLocked = false;
                        info.UnlockBuildingLevel = productionConf.buildingLevel;
                        // Becomes true once any kept entry is unlocked; it stays false when the
                        // list ends up empty.
                        hasUnlocked = true;
                    }
                    else
                    {
                        info.IsLocked = true;
                        info.UnlockBuildingLevel = productionConf.buildingLevel;
                    }
                    UpgradeInfos.Add(info);
                }
            }
            UpgradeInfos.Sort((left, right) => DefaultComparator(left, right));
            // The flag tells whether this building type has at least one unlocked upgrade entry.
            App.CurGame.EventMgr.SendEvent(new ShowBuildingIndicatorByTypeEvent(dataComp.ServerBuilding.type, hasUnlocked, 3));
        }
        public override void Update()
        {
            base.Update();
        }
    }
}
