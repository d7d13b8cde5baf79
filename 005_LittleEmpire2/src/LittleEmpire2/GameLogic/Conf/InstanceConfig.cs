/*
 * Groups the level configs of one instance in a dictionary keyed by level id and tracks the
 * smallest and largest level id added.
 */
using com.zenmera.highlordserver.proto.config;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class InstanceConfig
    {
        public int instanceId;
        public Dictionary<int, InstanceLevelConfig> levelDict = new Dictionary<int, InstanceLevelConfig>();

        public InstanceConfig()
        {
            // These extreme starting values make the first added level set both bounds; adding
            // 105, 101 and 103 leaves first 101 and last 105.
            this.firstLevelId = int.MaxValue;
            this.lastLevelId = int.MinValue;
        }

        public int firstLevelId { get; private set; }
        public int lastLevelId { get; private set; }

        public InstanceLevelConfig AddLevelByConf(PBInstanceConf levelConf)
        {
            // A repeated level id replaces the earlier level.
            levelDict[levelConf.levelId] = new InstanceLevelConfig();
            var conf = levelDict[levelConf.levelId];
            conf.Parse(levelConf);
            if (levelConf.levelId < this.firstLevelId)
            {
                this.firstLevelId = levelConf.levelId;
            }
            if (levelConf.levelId > this.lastLevelId)
            {
                this.lastLevelId = levelConf.levelId;
            }
            return conf;
        }

        public int extraRewardGid
        {
            get
            {
                // Reads PlayerExp of the lowest-id level; with no levels added, firstLevelId is
                // still int.MaxValue and the lookup throws KeyNotFoundException.
                return this.levelDict[this.firstLevelId].PlayerExp;
            }
        }
    }
}
