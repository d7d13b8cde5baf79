/*
 * Keeps elite instance configs in a SortedList keyed by instance id, so lookups by id and by
 * position both see entries in ascending id order. ParseAndAdd adds configs one at a time, and
 * Clear drops them all.
 */
using com.zenmera.highlordserver.proto.config;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Conf
{
    public class EliteInstanceConfigManager
    {
        private SortedList<int, EliteInstanceConfig> eliteInstanceInfoTable = new SortedList<int, EliteInstanceConfig>();

        public EliteInstanceConfigManager()
        {
        }

        public void Clear()
        {
            eliteInstanceInfoTable.Clear();
        }

        public void ParseAndAdd(PBEliteInstanceConf config)
        {
            if (null == config)
            {
                Logger.LogWarning("Null elite instance config received.");
                return;
            }
            // A repeated instanceId overwrites the earlier entry, so the last one parsed wins.
            eliteInstanceInfoTable[config.instanceId] = new EliteInstanceConfig(config);            
        }

        public EliteInstanceConfig GetConfig(int instanceId)
        {
            EliteInstanceConfig config;
            // An unknown id leaves config null, and that null is returned.
            eliteInstanceInfoTable.TryGetValue(instanceId, out config);
            return config;
        }

        public EliteInstanceConfig GetConfigByIndex(int index)
        {
            EliteInstanceConfig config = null;
            if (index < eliteInstanceInfoTable.Keys.Count)
            {
                // Position follows sorted ids: after adding ids 1003, 1001 and 1002, index 0 gives
                // 1001.
                config = eliteInstanceInfoTable[eliteInstanceInfoTable.Keys[index]];
            }
            else
            {
                Logger.LogWarning("Config index #" + index + " exceeds max elite config count #" + eliteInstanceInfoTable.Keys.Count);
            }
            return config;
        }
    }
}
