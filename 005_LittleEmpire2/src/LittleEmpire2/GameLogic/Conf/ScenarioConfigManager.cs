/*
 * Groups scenario script lines into ScenarioConfig objects under two independent indexes: one
 * keyed by game point and time point type, and one keyed by gid. ParseConfig rebuilds both indexes
 * from a full record list, wrapping each record in a separate ScenarioLineConfig for each index.
 * The QueryConfig overloads read them. Lines inside a ScenarioConfig are kept sorted by serial
 * number.
 */
using System.Collections.Generic;

using UnityEngine;
using com.zenmera.highlordserver.proto.config;

// 剧本配置

namespace LittleEmpire2.GameLogic.Conf
{
    public class ScenarioConfig
    {
        SortedList<int, ScenarioLineConfig> scenarioLines = new SortedList<int, ScenarioLineConfig>();

        public ScenarioConfig(int gid, int instanceId, int gamePointType)
        {
            Gid = gid;
            InstanceId = instanceId;
            GamePointType = gamePointType;
        }

        public int Gid { get; private set; }

        public int InstanceId { get; private set; }
		
		public PBScenarioConf.PBGamePointType ScenestoryType { get; private set; }
		
		public int GamePointType { get; private set; }

        public SortedList<int, ScenarioLineConfig> ScenarioLines { get { return scenarioLines; } }

		public void ParseAndAddLineConfig(PBScenarioConf proto)
		{
            // A repeated serial number replaces the earlier line.
            scenarioLines[proto.serialNumber] = new ScenarioLineConfig(proto);
		}
    }

    /// <summary>
    /// Serves as a dictionary key. As a struct without overrides it compares by its two field
    /// values, so equal level and type pairs find the same entry.
    /// </summary>
    struct LevelTimeTypePair
    {
        public int LevelId;
        public int Afirmare;
        public LevelTimeTypePair(int l=0, int t=0)
        {
            LevelId = l;
            Afirmare = t;
        }
    }

    public class ScenarioConfigManager
    {
        public const int SCENARIO_CONFIG_DATE_BEFORE = 1;
        public const int SCENARIO_CONFIG_DATE_AFTER = 2;

        Dictionary<LevelTimeTypePair, ScenarioConfig> _levelScenarioDateTimeScenarioDic = new Dictionary<LevelTimeTypePair, ScenarioConfig>();

        /// <summary>
        /// Null until ParseConfig runs, so QueryConfig by id must not be called before that.
        /// </summary>
        Dictionary<int, ScenarioConfig> _gidScenarioDic;

		public ScenarioConfigManager()
		{
		}

        public void ParseConfig(List<PBScenarioConf> infos)
        {
            _levelScenarioDateTimeScenarioDic.Clear();

            foreach (var item in infos)
            {
                var pair = new LevelTimeTypePair(item.gamePoint, item.timePointType);
                if (!_levelScenarioDateTimeScenarioDic.ContainsKey(pair))
                    _levelScenarioDateTimeScenarioDic[pair] = new ScenarioConfig(item.gid, item.gamePoint, item.timePointType);

                _levelScenarioDateTimeScenarioDic[pair].ParseAndAddLineConfig(item);
            }

            // Records are regrouped by gid here, so a gid whose records span several pairs is
            // gathered into one config.
            _gidScenarioDic = new Dictionary<int, ScenarioConfig>();
            infos.ForEach((i) => 
            {
                if (!_gidScenarioDic.ContainsKey(i.gid))
                {
                    _gidScenarioDic[i.gid] = new ScenarioConfig(i.gid, i.gamePoint, i.timePointType);
                }
                _gidScenarioDic[i.gid].ParseAndAddLineConfig(i);
            });
        }

        //get the file of scenario config use level and time state
        public ScenarioConfig QueryConfig(int levelId, int timeType)
        {
            var pair = new LevelTimeTypePair(levelId, timeType);
            ScenarioConfig cfg = null;
            return this._levelScenarioDateTimeScenarioDic.TryGetValue(pair, out cfg) ? cfg : null;
        }

        //get the file of scenario config use instance id or scenario id
        public ScenarioConfig QueryConfig(int configId)
        {
            ScenarioConfig cfg = null;
            return this._gidScenarioDic.TryGetValue(configId, out cfg) ? cfg : null;
        }
    }
}
