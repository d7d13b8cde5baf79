/*
 * Indexes instance and level configuration read from protobuf records, and maps instances onto a
 * fixed world-map layout of islands. ParseAndAdd files each record under its instance, creating
 * the instance the first time its id appears, and also in a flat level table keyed by level id.
 * Both tables are SortedLists, so an instance's index is its position among the sorted instance
 * ids. That index feeds the island arithmetic and the localized name key. InstanceLevelConfig
 * copies one record's fields into read-only properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.Conf
{
    // 副本配置
    public class InstanceConfigManager
    {
        /// <summary>
        /// Base of the localization key number; GetInstanceName adds the instance index to it.
        /// </summary>
        const int defaultLanguageBaseID = 40001;
        /// <summary>
        /// Instance configs by instance id; their sorted order defines the instance index used by
        /// every index-based method here.
        /// </summary>
        SortedList<int, InstanceConfig> m_instances = new SortedList<int, InstanceConfig>();

        /// <summary>
        /// Every level of every instance by level id, so neighbouring entries can belong to
        /// different instances.
        /// </summary>
        SortedList<int, InstanceLevelConfig> m_levels = new SortedList<int, InstanceLevelConfig>();

        // island
        readonly int[] instanceNumOfIsland = new int[] { 3, 3, 3, 3, 3, 4, 4, 4, 4, 3 };

        public void Clear()
        {
            m_instances.Clear();
            m_levels.Clear();
        }

        /// <summary>
        /// Records may arrive in any order. Records sharing an instance id accumulate into one
        /// InstanceConfig, and a repeated level id replaces the earlier entry in m_levels.
        /// </summary>
        public void ParseAndAdd(PBInstanceConf conf)
        {
            InstanceConfig instanceConfig;
            if (m_instances.ContainsKey(conf.instanceId))
            {
                instanceConfig = m_instances[conf.instanceId];
            }
            else
            {
                instanceConfig = new InstanceConfig();
                instanceConfig.instanceId = conf.instanceId;
                m_instances[conf.instanceId] = instanceConfig;
            }
            m_levels[conf.levelId] = instanceConfig.AddLevelByConf(conf);
        }

        public int GetInstanceCount()
        {
            return m_instances.Count;
        }
        public int GetInstanceTotalStarCount(int instanceId)
        {
            if (m_instances.ContainsKey(instanceId))
            {
                var levelCfgs = m_instances[instanceId].levelDict;
                // Sums the XingShu of every level in the instance; an unknown id gives 0.
                return levelCfgs.Select(x => x.Value.XingShu).Aggregate(0, (i, j) => i + j);
            }
            return 0;
        }
        public int GetInstanceLevelCount(int instanceId)
        {
            return m_instances.ContainsKey(instanceId) ? m_instances[instanceId].levelDict.Count : 0;
        }

        public InstanceLevelConfig GetNextLevelConfig(InstanceLevelConfig cfg)
        {
            // IndexOfKey gives -1 for an id not in the table, so an unknown cfg yields the first
            // level, while the last level yields null. Because the table spans all instances, the
            // next level may belong to the following instance.
            var idx = this.m_levels.IndexOfKey(cfg.Id) + 1;
            return idx < this.m_levels.Count ? this.m_levels.Values[idx] : null;
        }

        public InstanceLevelConfig GetInstanceLevelConfig(int level)
        {
            return this.m_levels.ContainsKey(level) ?this.m_levels[level] : null;
        }

        public InstanceConfig GetInstanceConfig(int instanceId)
        {
            InstanceConfig _cfg = null;
            return m_instances.TryGetValue(instanceId, out _cfg) ?_cfg : (null);
        }

        // "world map used"

        public int GetInstanceIndexOnIsland(int islandIndex, int instanceIndexOnThisIsland)
        {
            // instanceNumOfIsland gives the instance count of each of the ten islands, 34 in all.
            // The index is the sub index plus the counts of all earlier islands: island 2, sub
            // index 1 gives 3 + 3 + 1 = 7. An islandIndex above 10 runs past the table and throws.
            int instanceIndex = instanceIndexOnThisIsland;
            for (int i = 0; i < islandIndex; ++i)
            {
                instanceIndex += instanceNumOfIsland[i];
            }
            return instanceIndex;
        }

        public int GetInstanceNumOfIsland(int iIsland)
        {
            // Throws IndexOutOfRangeException for an island index outside 0 to 9.
            return instanceNumOfIsland[iIsland];
        }

        // 获取的是指定关卡所在的岛屿index
        public int GetIslandIndex(int instanceIndex)
        {
            // Walks the running total of instance counts until it passes instanceIndex: index 7
            // sees totals 3, 6 and 9, stopping at island 2. Any negative index, such as the -1
            // from an unknown id, gives island 0.
            int accumulate = 0;
            int island = 0;
            for (; island < instanceNumOfIsland.Length; ++island)
            {
                accumulate += instanceNumOfIsland[island];
                if (accumulate > instanceIndex)
                {
                    break;
                }
            }
            // An index of 34 or more runs the loop out to 10, which is clamped to the last island,
            // 9.
            return Math.Min(island, instanceNumOfIsland.Length - 1);
        }
        // 获取的是指定关卡所在的岛屿index
        public int GetIslandIndexByID(int instanceId)
        {
            return GetIslandIndex(GetInstanceIndex(instanceId));
        }

        //instanceIdOnIsland
        public int GetIslandSubIndex(int instanceIndex)
        {
            int sum = instanceIndex;
            // Subtracts each island's count while the remainder still fills it. Index 7 leaves 4
            // after island 0 and 1 after island 1, so the result is 1. Past the last island the
            // loop stops and returns the index minus 34.
            for (int i = 0; i < instanceNumOfIsland.Length && sum >= instanceNumOfIsland[i]; sum -= instanceNumOfIsland[i], ++i) ;
            return sum;
        }

        public int GetIslandSubIndexByID(int id)
        {
            return GetIslandSubIndex(GetInstanceIndex(id));
        }

        public int GetInstanceIndex(int instanceId)
        {
            // Returns -1 when the id is not loaded.
            return m_instances.Keys.IndexOf(instanceId);
        }

        public InstanceConfig GetInstanceConfigByIndex(int instanceIndex)
        {
            // An index at or past the count gives null; a negative index is not checked and makes
            // the list lookup throw.
            InstanceConfig instance = (instanceIndex < m_instances.Keys.Count) ?
                m_instances[m_instances.Keys[instanceIndex]] : null;
            return instance;
        }

        public string GetInstanceName(int instanceId)
        {
            // Joins the prefix with the offset base, so index 2 gives the key "raid_040003".
            return App.Multilanguage.GetMutiText("raid_0" + (defaultLanguageBaseID + GetInstanceIndex(instanceId)));
        }
    }

    // 副本关卡配置
    public class InstanceLevelConfig
    {
        /// <summary>
        /// Every list property except HeroExp starts empty, so those lists can be read before
        /// Parse; HeroExp stays null until Parse assigns it.
        /// </summary>
        public InstanceLevelConfig()
        {
            Rewards = new List<PBConfReward>();
            Atkfactors = new List<float>();
            Hpfactors  = new List<float>();
            Golds = new List<int>();
            FogColors = new List<int>();
        }

        public int Id { get; private set; }

        public int InstanceId { get; private set; }

        public int LevelId { get; private set; }

        public PBInstanceConf.PBInstanceType Type { get; private set; }

        public int LevelIndex { get; private set; }

        public int ActionPoint { get; private set; }

        public int PlayCount { get; private set; }

        public int FbLimit { get; private set; }

        public string Name { get; private set; }

        public string Desc { get; private set; }

        public int WallHp { get; private set; }

        public int PlayerExp { get; private set; }

        public List<int> HeroExp { get; private set; }

        public List<PBConfReward> Rewards { get; private set; }

        public List<float> Atkfactors { get; private set; }

        public List<float> Hpfactors { get; private set; }

        public List<int> Golds { get ; private set; }

        public int SceneCoolDown { get; private set; }

        public int XingShu { get; private set; }

        public string MonsterIcon { get; private set; }

        public string MonsterName { get; private set; }

        public string Scene { get; private set; }

        public int SceneColor { get; private set; }

        public int EnterStage { get; private set; }

        public List<int> FogColors { get; private set; }

        public float FogStart { get; private set; }

        public float FogEnd { get; private set; }

        public int SceneDirection { get; private set; }

        /// <summary>
        /// Overwrites every property from the record. The list properties are cleared before
        /// refilling, so parsing a second record replaces their contents rather than appending,
        /// while HeroExp is assigned the record's list directly.
        /// </summary>
        public void Parse(PBInstanceConf conf)
        {
            InstanceId = conf.instanceId;
            Id = conf.levelId;
            LevelIndex = conf.levelIndex;
            Type = conf.type;
            ActionPoint = conf.staminaCost;
            PlayCount = conf.maxPlayCount;
            FbLimit = conf.minUserLevel;
            Name = conf.nameId;
            Desc = conf.descriptionId;
            WallHp = conf.wallHp;
            PlayerExp = conf.playerExp;
            HeroExp = conf.heroExp;
            // Reward.
            Rewards.Clear();
            Rewards.AddRange(conf.reward);
            // Atk & Hp factors.
            Atkfactors.Clear();
            Atkfactors.AddRange(conf.revisionAtk);
            Hpfactors.Clear();
            Hpfactors.AddRange(conf.revisionHp);

            Golds.Clear();
            Golds.AddRange(conf.golds);
            
            SceneCoolDown = conf.refreshCount;
            // XingShu comes from diffCount; GetInstanceTotalStarCount sums it over an instance.
            XingShu = conf.diffCount;
            MonsterIcon = conf.monsterIcon;
            MonsterName = conf.monsterName; 
            Scene = conf.scene;
            SceneColor = conf.sceneColor;
            EnterStage = conf.enterStage;
            FogColors.Clear();
            FogColors.AddRange(conf.fogColors);
            FogStart = conf.fogStart;
            FogEnd = conf.fogEnd;
            SceneDirection = conf.sceneDirection;
        }
    }
}
