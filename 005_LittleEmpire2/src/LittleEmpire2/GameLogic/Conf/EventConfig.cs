/*
 * Builds event instance configs from PBRaidConf entries. Each EventInstanceConfig owns a list of
 * EventInstanceLevelConfig rows, and each row points back to it through parent.
 * EventInstanceConfigManager.InitConfig must run first to build the whole list. GetConfig then
 * picks an event by type and belong, and GetLevelConfig on that event picks a row by user level
 * and difficulty. Both lookups log a warning and return null when nothing matches.
 */
using com.zenmera.highlordserver.proto.config;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class EventInstanceConfig
    {
        public EventInstanceConfig(PBRaidConf config)
        {
            this.gid = config.gid;
            this.type = config.type;
            this.nameId = config.nameId;
            this.openTimeId = config.openTimeTextId;
            this.staminaCost = config.staminaCost;
            this.descriptionId = config.descriptionId;
            this.heroId = config.heroId;
            this.textId = config.textId;
            this.belong = config.belong;

            // Each level row gets this object as its parent, so code holding only a level config
            // can still reach the event's shared fields.
            levelConfig = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(config.levelConfs, (sConfig) => new EventInstanceLevelConfig(sConfig, this)));
        }

        public int gid { get; private set; }
        public int type { get; private set; }
        public string nameId { get; private set; }
        public string openTimeId { get; private set; }
        public int staminaCost { get; private set; }
        public string descriptionId { get; private set; }
        public int heroId { get; private set; }
        public string textId { get; private set; }
        public int belong { get; private set; }
        public List<EventInstanceLevelConfig> levelConfig { get; private set; }

        public EventInstanceLevelConfig GetLevelConfig(int userLevel, int difficulty = 0)
        {
            var ul = userLevel;
            var diff = difficulty;
            // Find returns the first row in list order whose minUserLevel is at or below the user
            // level and whose difficulty matches, so the result depends on how levelConfs are
            // ordered. With rows at 20, 10, 1 in that order and user level 15, the row at 10 is
            // returned; with rows at 1, 10, 20 the row at 1 is returned.
            var config = levelConfig.Find((levelConf) => levelConf.minUserLevel <= ul && levelConf.difficulty == diff);

            if (null == config)
            {
                Logger.LogWarning("Failed to load event instance config, user level: " + ul + ", difficulty: " + diff);
            }

            return config;
        }
    }

    /// <summary>
    /// 活动关卡配置管理。
    /// </summary>
    public class EventInstanceConfigManager
    {
        private List<EventInstanceConfig> eventInstanceConfigs;

        public EventInstanceConfigManager()
        {
        }

        public void InitConfig(List<PBRaidConf> configs)
        {
            // Replaces any earlier list completely; until this runs the list is null and GetConfig
            // would throw.
            this.eventInstanceConfigs = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(configs, (config) => new EventInstanceConfig(config)));
        }

        /// <summary>
        /// 根据活动类型和归属类型（守护神社或者英雄）获取配置。
        /// </summary>
        public EventInstanceConfig GetConfig(int eventType, int belong)
        {
            var type = eventType;
            var beLong = belong;

            // If several configs share a type and belong, the first in list order is returned.
            var config = this.eventInstanceConfigs.Find((raidConfig) => (raidConfig.type == type) && (raidConfig.belong == beLong));
            if (null == config)
            {
                Logger.LogWarning("Failed to load event instance config for type: " + type + ", belong type: " + beLong);
            }
            return config;
        }
    }

    public class EventInstanceLevelConfig
    {
        /// <summary>
        /// Copies one level row out of the proto; reward and fogColors go into new lists, and
        /// sceneDirection is stored as direction.
        /// </summary>
        public EventInstanceLevelConfig(PBRaidLevelConf config, EventInstanceConfig parent)
        {
            this.gid = config.gid;
            this.parent = parent;
            this.minUserLevel = config.minUserLevel;
            this.difficulty = config.difficulty;
            this.scene = config.scene;
            this.sceneColor = config.sceneColor;
            this.revisionAtk = config.revisionAtk;
            this.revisionHp = config.revisionHp;
            this.reward = new List<PBConfReward>();
            this.reward.AddRange(config.reward);
            this.playerExp = config.playerExp;
            this.heroExp = config.heroExp;
            this.wallHp = config.wallHp;
            this.monsterIcon = config.monsterIcon;
            this.monsterName = config.monsterName;
            this.fogColors = new List<int>();
            this.fogColors.AddRange(config.fogColors);
            this.fogStart = config.fogStart;
            this.fogEnd = config.fogEnd;
            this.direction = config.sceneDirection;
        }

        public int gid { get; private set; }
        /// <summary>
        /// Back-reference set by EventInstanceConfig when it builds its level list.
        /// </summary>
        public EventInstanceConfig parent { get; private set; }
        public int minUserLevel { get; private set; }
        /// <summary>
        /// GetLevelConfig matches difficulty exactly, but it treats minUserLevel as a lower bound.
        /// </summary>
        public int difficulty { get; private set; }
        public string scene { get; private set; }
        public int sceneColor { get; private set; }
        public float revisionAtk { get; private set; }
        public float revisionHp { get; private set; }
        public List<PBConfReward> reward { get; private set; }
        public int playerExp { get; private set; }
        public int heroExp { get; private set; }
        public int wallHp { get; private set; }
        public string monsterIcon { get; private set; }
        public string monsterName { get; private set; }
        public List<int> fogColors { get; private set; }
        public float fogStart { get; private set; }
        public float fogEnd { get; private set; }
        public int direction { get; private set; }
    }

}
