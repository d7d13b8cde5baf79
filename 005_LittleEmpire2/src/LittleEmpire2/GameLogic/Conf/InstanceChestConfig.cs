/*
 * Turns star chest protos into reward tiers for each instance and stores them in a dictionary
 * keyed by instance id; a later AddConfig for the same id replaces the earlier one.
 */
using com.zenmera.highlordserver.proto.config;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class InstanceChestConfig
    {
        public int instanceId;
        /// <summary>
        /// Index 0 holds the 1-star reward, index 1 the 2-star and index 2 the 3-star, so the list
        /// has zero to three entries.
        /// </summary>
        public List<List<PBConfReward>> rewardList = new List<List<PBConfReward>>();

        public InstanceChestConfig(PBStarChestConf pbStarChestConf)
        {
            this.instanceId = pbStarChestConf.instanceId;

            // 1 star
            if (pbStarChestConf.hasLevel0Specified && pbStarChestConf.hasLevel0)
            {
                this.rewardList.Add(pbStarChestConf.level0Reward);
                // 2 star
                if (pbStarChestConf.hasLevel1Specified && pbStarChestConf.hasLevel1)
                {
                    this.rewardList.Add(pbStarChestConf.level1Reward);
                    // 3 star
                    if (pbStarChestConf.hasLevel2Specified && pbStarChestConf.hasLevel2)
                    {
                        this.rewardList.Add(pbStarChestConf.level2Reward);
                    }
                }
            }
        }
    }

    public class InstanceChestConfigManager
    {
        public Dictionary<int, InstanceChestConfig> configDict = new Dictionary<int, InstanceChestConfig>();

        public InstanceChestConfigManager()
        {
        }

        public void Clear()
        {
            configDict.Clear();
        }

        public void AddConfig(PBStarChestConf pbStarChestConf)
        {
            configDict[pbStarChestConf.instanceId] = new InstanceChestConfig(pbStarChestConf);
        }
    }
}
