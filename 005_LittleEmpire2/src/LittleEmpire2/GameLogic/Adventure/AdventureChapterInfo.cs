/*
 * Pairs an adventure ID with a level requirement, read from the FbLimit of that adventure's first
 * level.
 */
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.Conf;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class AdventureChapterInfo : MonoBehaviour
    {
        public int AdventureID;
        public int Level
        {
            get
            {
                InstanceConfig config = App.CurGame.ConfigManager.InstanceConfig.GetInstanceConfig(AdventureID);
                // An unknown ID logs a warning and reports level 0.
                if (config != null)
                {
                    return config.levelDict[config.firstLevelId].FbLimit;
                }
                else
                {
                    Logger.LogWarning("Failed to get adventure config of adventure ID: " + AdventureID);
                    return 0;
                }
            }
        }
    }
}
