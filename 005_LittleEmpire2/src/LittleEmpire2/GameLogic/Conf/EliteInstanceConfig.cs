/*
 * Wraps one elite instance entry from a PBEliteInstanceConf in a read-only object. The constructor
 * copies the scalar fields across, puts the constraint numbers into a new list, and turns the raw
 * reward entries into view rewards. Every property has a private setter, so values are fixed once
 * construction ends.
 */
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using System.Collections.Generic;
namespace LittleEmpire2.GameLogic.Conf
{
    public class EliteInstanceConfig
    {
        /// <summary>
        /// Needs a non-null config because every field is read from it;
        /// EliteInstanceConfigManager.ParseAndAdd filters out null before calling here.
        /// </summary>
        public EliteInstanceConfig(PBEliteInstanceConf config)
        {
            instanceId = config.instanceId;
            nameId = config.nameId;
            descriptionId = config.descriptionId;
            enterStage = config.enterStage;
            monsterIcon = config.monsterIcon;
            monsterName = config.monsterName;
            wallHp = config.wallHp;
            scene = config.scene;
            sceneColor = config.sceneColor;
            revisionAtk = config.revisionAtk;
            revisionHp = config.revisionHp;
            staminaCost = config.staminaCost;
            playerExp = config.playerExp;
            heroExp = config.heroExp;
            gold = config.gold;

            // A fresh list is filled here, so later changes to this list do not touch the proto's
            // own collection.
            constrainData = new List<int>();
            constrainData.AddRange(config.constrainData);

            reward = new List<PBViewReward>();
            
            // Rewards are converted through the current game's ConfigManager, so App.CurGame and
            // its ConfigManager must already exist when an elite config is built.
            var viewRewards = App.CurGame.ConfigManager.ConvertToViewReward(config.reward);
            reward.AddRange(viewRewards);
        }
        
        public int instanceId { get; private set; }
        public string nameId { get; private set; }
        public string descriptionId { get; private set; }
        public int enterStage { get; private set; }
        public string monsterIcon { get; private set; }
        public string monsterName { get; private set; }
        public int wallHp { get; private set; }
        public string scene { get; private set; }
        public int sceneColor { get; private set; }
        public float revisionAtk { get; private set; }
        public float revisionHp { get; private set; }
        public int staminaCost { get; private set; }
        public int playerExp { get; private set; }
        public int heroExp { get; private set; }
        public List<PBViewReward> reward { get; private set; }
        public int gold { get; private set; }
        public List<int> constrainData { get; private set; }
        public float min_constrain { get; private set; }
        public float k_constrain { get; private set; }
        public int maxPrologueId { get; private set; }
        public List<int> skillGids { get; private set; }
    }
}
