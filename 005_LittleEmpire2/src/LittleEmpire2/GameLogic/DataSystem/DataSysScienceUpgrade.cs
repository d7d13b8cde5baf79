/*
 * Builds the list of tech upgrades one building can show. The building is looked up by server id
 * and its type config is read. The code keeps each production entry that matches the user's
 * current level for that tech, and fills one ScienceUpgradeInfo per kept entry. Each call replaces
 * commonScienceUpgradeInfo.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.LogicObjs.Building;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One row of the upgrade list, filled by DataSysScienceUpgrade.InitScienceUpgradeInfo.
    /// </summary>
    public class ScienceUpgradeInfo
    {
        public int techID;
        public int level;

        public string name = string.Empty;
        public string desc = string.Empty;
        public float needTime;

        /// <summary>
        /// Set false when the building's level meets the entry's required building level.
        /// </summary>
        public bool isDefault = true;
        public long buildingID;

        public ScienceUpgradeInfo()
        { 
            
        }
    }

    public class DataSysScienceUpgrade : DataSys
    {
        public List<ScienceUpgradeInfo> commonScienceUpgradeInfo = new List<ScienceUpgradeInfo>();

        public ScienceUpgradeInfo defaultScienceInfo;

        public bool inited = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataSysScienceUpgrade(int aSysID) : base(aSysID)
        {

        }

        /// <summary>
        /// The building must exist and have a SampleBuildingDataComp under the Navi id, and the
        /// User system must be registered; otherwise the casts or lookups leave null and the first
        /// member access throws.
        /// </summary>
        public void InitScienceUpgradeInfo( long uniqueId )
        {
            commonScienceUpgradeInfo.Clear();
            // 从数据系统得到对应Object ,然后从data comp 里得到BuildingID
            LittleEmpire2.GameLogic.LogicObjs.LogicObj buildingObj = App.CurGame.LogicSceneMgr.GetObjByServerId(uniqueId);
            SampleBuildingDataComp data = buildingObj.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi) as SampleBuildingDataComp;
            PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(data.ServerBuilding.type);
            DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys( DataSysID.Warrior ) as DataSysWarrior;
            DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

            foreach (PBBuildingProductionConf productionConfig in buildingConf.productionConf)
            {
                // 检查是否拥有该Boost
                if (dataSysUser.GetTechProductLevel( productionConfig.productionId ) != productionConfig.productionLevel)        
                {
                    continue;
                }    
                // 从config里得到对应ProductionConf
                PBTechConf techConfig = App.CurGame.ConfigManager.GetTechConf(productionConfig.productionId);
                // Fill in 一个ProductionInfo
                ScienceUpgradeInfo upgradeInfo = new ScienceUpgradeInfo();
                upgradeInfo.techID = productionConfig.productionId;
                if (dataSysUser.HasLearnedTech(productionConfig.productionId))
                {
                    upgradeInfo.level = productionConfig.productionLevel;
                }
                else
                {
                    // -1 marks a tech the user has not learned.
                    upgradeInfo.level = -1;
                }
                upgradeInfo.desc = techConfig.desc;
                upgradeInfo.needTime = productionConfig.useTime;
                // For example, a level 5 building with an entry needing level 6 gets isDefault =
                // true.
                if (data.ServerBuilding.level >= productionConfig.buildingLevel)
                {
                    upgradeInfo.isDefault = false;
                }
                else
                {
                    upgradeInfo.isDefault = true;
                }
                commonScienceUpgradeInfo.Add(upgradeInfo);
            }        
        }

        /// <summary>
        /// Adds nothing of its own and defers to the base Update.
        /// </summary>
        public override void Update()
        {            
            base.Update();
        }
    }
}
