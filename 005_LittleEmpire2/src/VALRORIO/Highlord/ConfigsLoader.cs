/*
 * Turns a decoded protobuf configuration (PBConf) into the game's runtime config objects and hands
 * them to shared singletons. Load is the entry point: it builds condition sets first, then skills
 * that reference those conditions, artifacts that reference skills, and warrior configs that take
 * the hero artifact groups. At the end it passes everything to ConfigsManager, PowerRankManager
 * and AttributeHelper. In the gem, artifact and equip tables, values of ability types that
 * Ability.IsScaleAbilityType flags are multiplied by ValueScale; team and warrior stats are stored
 * as read. Tables point at each other by gid, and several lookups throw if a referenced gid is
 * missing.
 */
using System;
using System.Collections.Generic;
using VALRORIO.Configs;
using VALRORIO;
using HighlordVALRORIO;
using AbilityList = System.Collections.Generic.List<VALRORIO.Ability>;
using PBArtifactConf = com.zenmera.highlordserver.proto.config.PBArtifactConf;
using PBArtifactLevelConf = com.zenmera.highlordserver.proto.config.PBArtifactLevelConf;
using PBAttrMappingConf = com.zenmera.highlordserver.proto.config.PBAttrMappingConf;
using PBConf = com.zenmera.highlordserver.proto.config.PBConf;
using PBConditionsConf = com.zenmera.highlordserver.proto.config.PBConditionsConf;
using PBCondition= com.zenmera.highlordserver.proto.config.PBCondition;
using PBEquipConf= com.zenmera.highlordserver.proto.config.PBEquipConf;
using PBEquipAttributeConf= com.zenmera.highlordserver.proto.config.PBEquipAttributeConf;
using PBGemConf= com.zenmera.highlordserver.proto.config.PBGemConf;
using PBHeroArtifactConf = com.zenmera.highlordserver.proto.config.PBHeroArtifactConf;
using PBHeroSkillConf= com.zenmera.highlordserver.proto.config.PBHeroSkillConf;
using PBHeroTeamConf= com.zenmera.highlordserver.proto.config.PBHeroTeamConf;
using PBSkillConf= com.zenmera.highlordserver.proto.config.PBSkillConf;
using PBSkillEffectConf = com.zenmera.highlordserver.proto.config.PBSkillEffectConf;
using PBSkillLevelConf= com.zenmera.highlordserver.proto.config.PBSkillLevelConf;
using PBTechConf= com.zenmera.highlordserver.proto.config.PBTechConf;
using PBTechLevelConf= com.zenmera.highlordserver.proto.config.PBTechLevelConf;
using PBWarriorConf= com.zenmera.highlordserver.proto.config.PBWarriorConf;
using PBWarriorLevelConf= com.zenmera.highlordserver.proto.config.PBWarriorLevelConf;

namespace VALRORIO.Highlord
{
    /// <summary>
    /// Holds no instance fields: every method reads from the PBConf passed in and builds new
    /// collections. Calling Load again therefore rebuilds everything and passes the fresh
    /// collections to the singletons again.
    /// </summary>
    public class ConfigsLoader
    {
        /// <summary>
        /// Conversion factor for stored config values: 2500 times this factor gives 0.25, and 10000
        /// gives 1.0.
        /// </summary>
        public const float ValueScale = 0.0001f;

        /// <summary>
        /// Every scale conversion in this class goes through here, including the attribute mapping
        /// values and the scale abilities of gems, artifacts and equipment.
        /// </summary>
        public static float ValueToScale(float val)
        {
            return val*ValueScale;
        }

        public void Load(PBConf conf)
        {
            // LoadAttributeMapping fills these four curve lists in place, and they are turned into
            // arrays for ConfigsManager below.
            var shootMapping = new List<KeyValuePair<float, float>>();
            var dodgeMapping = new List<KeyValuePair<float, float>>();
            var criticalMapping = new List<KeyValuePair<float, float>>();
            var tenacityMapping = new List<KeyValuePair<float, float>>();
            LoadAttributeMapping(conf, shootMapping, dodgeMapping, criticalMapping, tenacityMapping);
            // Order matters here. Skills look up conditions by id, warriors need the hero artifact
            // groups, and artifacts look up their passive skills in skillConfMap. Each map must
            // therefore exist before the loader that reads it.
            var conditionsMap = LoadConditionsMap(conf);
            var heroArtifacts = LoadHeroArtifactData(conf);
            var skillConfMap = LoadSkillConfig(conf, conditionsMap);
            var warriorConfMap = LoadWarriorConfig(conf, heroArtifacts);
            var artifactMap = LoadArtifactConfig(conf, skillConfMap);
            var heroArray = LoadHeroTeamArray(conf);
            // The equip, gem, tech and monster spell maps are built inside the argument list. C#
            // evaluates arguments left to right, so they are loaded after the maps above.
            ConfigsManager.Instance.Initiate(conf.version, warriorConfMap, skillConfMap, LoadEquipConfig(conf), LoadGemConfig(conf), artifactMap, LoadTechConfig(conf), shootMapping.ToArray(), dodgeMapping.ToArray(), criticalMapping.ToArray(), tenacityMapping.ToArray(), heroArray, LoadMonsterSpells(conf));
            // Power rank data is read straight from the raw tables, not from the configs built
            // above, so it does not depend on them.
            PowerRankManager.Instance.gem = LoadPowerRankConf(conf);
            // AttributeHelper receives the same artifact and warrior map objects that were given
            // to ConfigsManager, so both hold references to the same instances.
            AttributeHelper.Instance.SetArtifactConf(artifactMap);
            AttributeHelper.Instance.SetUserLevelLimit(conf.levelConf);
            AttributeHelper.Instance.SetTeamConfig(warriorConfMap);            
        }

        /// <summary>
        /// Copies the power rank coefficients, then registers per-item power values from the
        /// warrior, hero team, hero artifact, equip and gem tables, all keyed by gid.
        /// </summary>
        PowerRankConf LoadPowerRankConf(PBConf conf)
        {
            var powerConf = new PowerRankConf();

            // Each field is copied directly from conf.powerRankConf. The pairing is defined by
            // these assignments, not by the names on either side.
            powerConf.hestiaLevel = conf.powerRankConf.userLvF;
            powerConf.heroBase = conf.powerRankConf.heroBase;
            powerConf.heroLevelScale = conf.powerRankConf.heroLvF;
            powerConf.heroAttackScale = conf.powerRankConf.equipQualityF;
            powerConf.heroApPhysicalScale = conf.powerRankConf.equipLvF;
            powerConf.heroHpScale = conf.powerRankConf.starGradeF;
            // ToArray copies the protobuf lists, so later changes to those lists do not reach the
            // power config.
            powerConf.heroSpellScales = conf.powerRankConf.skillF.ToArray();
            powerConf.equipBase = conf.powerRankConf.gemF;
            powerConf.artifactBase = conf.powerRankConf.artQualityF;
            powerConf.artifactAbilityScale = conf.powerRankConf.artLvF;
            powerConf.artifactAbilityTypeScale = conf.powerRankConf.compositeF.ToArray();

            foreach (var warriorConf in conf.warriorConf)
            {
                // The category is parsed from the enum's text with case ignored; Enum.Parse throws
                // if the text is not a WarriorCategory name.
                var category = (WarriorCategory)Enum.Parse(typeof(WarriorCategory), warriorConf.category.ToString(), true);
                switch (category)
                {
                    // Soldiers get one power value per level entry, in level order, so three level
                    // entries give a three-element array.
                    case WarriorCategory.Soldier:
                        {
                            var list = new float[warriorConf.warriorLevel.Count];
                            for (int i = 0; i < list.Length; i++)
                                list[i] = warriorConf.warriorLevel[i].powerRank;
                            powerConf.AddSoldierConf(warriorConf.gid, list);
                        }
                        break;

                    // Monsters read their base and per-level power from their hero block, so a
                    // monster entry needs hero data. Other categories register no per-warrior
                    // power here.
                    case WarriorCategory.Monster:
                        powerConf.AddMonsterConf(warriorConf.gid, warriorConf.hero.basePowerRank, warriorConf.hero.lvPowerRankF);
                        break;
                }
            }

            // Hero teams and hero artifacts both go through AddCombinePower, each keyed by its own
            // gid.
            foreach (var heroTeamConf in conf.heroTeamConf)
            {
                powerConf.AddCombinePower(heroTeamConf.gid, heroTeamConf.powerRank);
            }

            foreach (var heroArtifactConf in conf.heroArtifactConf)
            {
                powerConf.AddCombinePower(heroArtifactConf.gid, heroArtifactConf.powerRank);
            }

            foreach (var equipConf in conf.equipConf)
            {
                powerConf.AddEquipPower(equipConf.gid, equipConf.powerRankBase, equipConf.powerRankIncrease);
            }

            foreach (var gemConf in conf.gemConf)
            {
                powerConf.AddGemPower(gemConf.gid, gemConf.powerRank);
            }

            return powerConf;
        }

        /// <summary>
        /// Maps a condition operand name to its getter using exact, case-sensitive matching. An
        /// unknown name returns null, and LoadOneCondition passes that into the Condition
        /// unchanged. The ability text is parsed only for the attribute getters, where Enum.Parse
        /// throws on a name that is not an AbilityType. The double and int values are used only by
        /// the getters that take them.
        /// </summary>
        ParamGetter LoadParamGetter(string paramName, string ability, double doubleVal, int intVal)
        {
            if (paramName.Equals("FixValue"))
            {
                return new FixValueGetter(doubleVal);
            }

            if (paramName.Equals("TargetAttrPercent"))
            {
                return new TargetAttrPercentGetter((AbilityType)Enum.Parse(typeof(AbilityType), ability));
            }

            if (paramName.Equals("TargetAttr"))
            {
                return new TargetAttrGetter((AbilityType)Enum.Parse(typeof(AbilityType), ability));
            }

            if (paramName.Equals("SourceAttr"))
            {
                return new SourceAttrGetter((AbilityType)Enum.Parse(typeof(AbilityType), ability));
            }

            if (paramName.Equals("TargetSpeFlag"))
            {
                return new TargetSpeFlagGetter(intVal);
            }

            if (paramName.Equals("Random"))
            {
                return new RandomGetter();
            }

            if (paramName.Equals("AttackResult"))
            {
                return new AttackResultGetter(intVal);
            }

            if (paramName.Equals("AttackType"))
            {
                return new AttackTypeGetter(intVal);
            }

            if (paramName.Equals("CanRush"))
            {
                return new CanRushGetter((float)doubleVal);
            }

            if (paramName.Equals("SourceAttrPercent"))
            {
                return new SourceAttrPercentGetter((AbilityType)Enum.Parse(typeof(AbilityType), ability));
            }

            // TargetRank and SourceRank share TargetRankGetter and differ only in the argument: 0
            // for target, 1 for source.
            if (paramName.Equals("TargetRank"))
            {
                return new TargetRankGetter(0);
            }
            if (paramName.Equals("SourceRank"))
            {
                return new TargetRankGetter(1);
            }
            if (paramName.Equals("SourceSpeFlag"))
            {
                return new SourceSpeFlagGetter(intVal);
            }

            if (paramName.Equals("Distance"))
            {
                return new DistanceGetter(intVal);
            }

            if (paramName.Equals("IsEnemy"))
            {
                return new IsEnemyGetter();
            }

            return null;
        }

        /// <summary>
        /// Builds one comparison from its two operands and its comparator, which is parsed
        /// case-sensitively from the enum text.
        /// </summary>
        Condition LoadOneCondition(PBCondition pbCondition)
        {
            Condition.Comparator comarator =
                (Condition.Comparator)Enum.Parse(typeof (Condition.Comparator), pbCondition.comparator.ToString());
            var leftParam = LoadParamGetter(pbCondition.leftVarEnum.ToString(), pbCondition.leftAbility.ToString(),
                pbCondition.leftDouble, pbCondition.leftInt);
            var rightParam = LoadParamGetter(pbCondition.rightVarEnum.ToString(), pbCondition.rightAbility.ToString(),
                pbCondition.rightDouble, pbCondition.rightInt);

            // When a scale-type target attribute is compared with a fixed value, ModifyToScale is
            // applied to the fixed value on whichever side it sits. Only TargetAttrGetter triggers
            // this; a source attribute operand leaves the constant as read.
            if (leftParam is TargetAttrGetter && (leftParam as TargetAttrGetter).IsScale() && rightParam is FixValueGetter)
            {
                (rightParam as FixValueGetter).ModifyToScale();
            }
            if (rightParam is TargetAttrGetter && (rightParam as TargetAttrGetter).IsScale() && leftParam is FixValueGetter)
            {
                (leftParam as FixValueGetter).ModifyToScale();
            }

            return new Condition(leftParam, rightParam, comarator);
        }

        /// <summary>
        /// Builds every condition set keyed by gid, keeping the conditions in config order.
        /// Dictionary.Add throws on a repeated gid.
        /// </summary>
        Dictionary<int, Conditions> LoadConditionsMap(PBConf conf)
        {
            var resultMap = new Dictionary<int, Conditions>();
            foreach (PBConditionsConf confs in conf.conditionsConf)
            {
                Conditions conditions = new Conditions();
                conditions.id = confs.gid;
                conditions.cs = new Condition[confs.condition.Count];
                for (int i = 0; i < confs.condition.Count; i++)
                {
                    conditions.cs[i] = LoadOneCondition(confs.condition[i]);
                }
                resultMap.Add(conditions.id, conditions);
            }
            return resultMap;
        }

        /// <summary>
        /// Flattens the accumulated skills into id and level pairs, dropping element 0 (the sort
        /// value). The output follows the dictionary's order, which SkillComparer makes highest
        /// sort value first. For example keys {2,10,1} and {5,20,3} give [20,3,10,1].
        /// </summary>
        int[] getSkillData(SortedDictionary<int[], bool> skillarr)
        {
            var data = new int[skillarr.Count * 2];
            int index = 0;
            foreach (var binarySkill in skillarr.Keys)
            {
                data[index++] = binarySkill[1];
                data[index++] = binarySkill[2];
            }
            return data;
        }

        /// <summary>
        /// Builds, for each monster skill gid, a map from level-sort value to the flattened list of
        /// skills available at that level.
        /// </summary>
        Dictionary<int, SortedDictionary<int, int[]>> LoadMonsterSpells(PBConf conf)
        {
            var dict = new Dictionary<int, SortedDictionary<int, int[]>>();
            foreach (var spellConf in conf.monsterSkillConf)
            {
                // This dictionary is never cleared within one monster, so each level's list also
                // includes every skill from earlier groups. Keys compare by sort value only, so
                // Add throws if two entries share a sort value.
                var redundancy = new SortedDictionary<int[], bool>(new SkillComparer());
                var attrMap = new SortedDictionary<int, int[]>();
                // A repeated gid replaces the earlier map.
                dict[spellConf.gid] = attrMap;

                var nextLvSort = -1;
                // skillinfo holds groups of four ints: skill id, skill level, sort value and level
                // sort. Its count must be a multiple of four, since i + 3 is read without a bounds
                // check.
                for (int i = 0; i < spellConf.skillinfo.Count; i += 4)
                {
                    var skillId = spellConf.skillinfo[i];
                    var skillLevel = spellConf.skillinfo[i + 1];
                    var skillsort = spellConf.skillinfo[i + 2];
                    var skillLvSort = spellConf.skillinfo[i + 3];

                    // A new level sort closes the previous level by snapshotting the accumulated
                    // skills under the old key. Trace with groups (10,1,1,0), (11,1,2,0),
                    // (12,2,3,1): the first group stores an empty array under -1. Key 0 gets
                    // [11,1,10,1] when the third group arrives. The line after the loop then
                    // stores key 1 as [12,2,11,1,10,1].
                    if (skillLvSort != nextLvSort)
                    {
                        attrMap[nextLvSort] = getSkillData(redundancy);
                        nextLvSort = skillLvSort;
                    }

                    // The sort value goes first because SkillComparer orders on element 0.
                    var skillData = new[] { skillsort, skillId, skillLevel };
                    redundancy.Add(skillData, true);
                }
                // Stores the last level after the loop; with an empty skillinfo this writes an
                // empty array under -1.
                attrMap[nextLvSort] = getSkillData(redundancy);
            }
            return dict;
        }

        /// <summary>
        /// Builds four parallel curves, each pairing a raw shoot, dodge, critical or tenacity value
        /// with the same scaled result value. The loop runs over the critical list, so the value,
        /// shoot, dodge and tenacity lists must be at least that long. For example, value 5000 at
        /// index i becomes 0.5 in all four curves.
        /// </summary>
        static private void LoadAttributeMapping(PBConf conf,
            List<KeyValuePair<float, float>> shootMapping,
            List<KeyValuePair<float, float>> dodgeMapping,
            List<KeyValuePair<float, float>> criticalMapping,
            List<KeyValuePair<float, float>> tenacityMapping)
        {
            PBAttrMappingConf mapping = conf.attrMapping;
            for (int i = 0; i < mapping.critical.Count; i++)
            {
                var scale = ValueToScale(mapping.value[i]);

                shootMapping.Add(new KeyValuePair<float, float>(mapping.shoot[i], scale));
                dodgeMapping.Add(new KeyValuePair<float, float>(mapping.dodge[i], scale));
                criticalMapping.Add(new KeyValuePair<float, float>(mapping.critical[i], scale));
                tenacityMapping.Add(new KeyValuePair<float, float>(mapping.tenacity[i], scale));
            }
        }

        /// <summary>
        /// Groups hero artifact entries by heroId, keeping config order within each group.
        /// LoadWarriorConfig hands these lists to InitHeroComposite.
        /// </summary>
        Dictionary<int, List<HeroArtifactConfig>> LoadHeroArtifactData(PBConf conf)
        {
            var heroArtifacts = new Dictionary<int, List<HeroArtifactConfig>>();

            foreach (PBHeroArtifactConf art in conf.heroArtifactConf)
            {
                List<HeroArtifactConfig> heroArtifactList;
                // The list is created the first time a heroId appears, so no hero maps to an empty
                // list.
                if (!heroArtifacts.TryGetValue(art.heroId, out heroArtifactList))
                {
                    heroArtifactList = new List<HeroArtifactConfig>();
                    heroArtifacts.Add(art.heroId, heroArtifactList);
                }
                var config = new HeroArtifactConfig();
                config.heroSkillId = art.heroSkillId;
                config.itemId = art.itemId;
                config.itemSkillId = art.itemSkillId;
                config.gid = art.gid;
                config.itemExtraPassiveSkillId = art.itemExtraPassiveSkillId;
                heroArtifactList.Add(config);
            }
            return heroArtifacts;
        }

        /// <summary>
        /// Builds one Team per hero team entry, in config order. Only scale fields flagged as
        /// specified become abilities, and their values are passed as read without ValueToScale. An
        /// entry with none of them gets an empty ability array.
        /// </summary>
        Team[] LoadHeroTeamArray(PBConf conf)
        {
            var heroArray = new Team[conf.heroTeamConf.Count];
            for (int i = 0; i < heroArray.Length; i++)
            {
                PBHeroTeamConf pbTeam = conf.heroTeamConf[i];
                AbilityList abilityList = new AbilityList();
                if (pbTeam.hpScaleSpecified)
                {
                    abilityList.Add(new Ability(AbilityType.hpScale, pbTeam.hpScale));
                }
                if (pbTeam.attackScaleSpecified)
                {
                    abilityList.Add(new Ability(AbilityType.attackScale, pbTeam.attackScale));
                }
                if (pbTeam.apScaleSpecified)
                {
                    abilityList.Add(new Ability(AbilityType.apScale, pbTeam.apScale));
                }
                if (pbTeam.physicalArmorScaleSpecified)
                {
                    abilityList.Add(new Ability(AbilityType.physicalArmorScale, pbTeam.physicalArmorScale));
                }
                if (pbTeam.magicArmorScaleSpecified)
                {
                    abilityList.Add(new Ability(AbilityType.magicArmorScale, pbTeam.magicArmorScale));
                }
                heroArray[i] = new Team(pbTeam.gid, pbTeam.heroId.ToArray(), abilityList.ToArray());
            }
            return heroArray;
        }

        /// <summary>
        /// Maps each tech gid to its per-level values, with index 0 being the first level entry. A
        /// repeated gid overwrites the earlier array.
        /// </summary>
        Dictionary<int, float[]> LoadTechConfig(PBConf conf)
        {
            var techConfigs = new Dictionary<int, float[]>();
            foreach (PBTechConf tech in conf.techConf)
            {
                var values = new float[tech.levelConf.Count];
                techConfigs[tech.gid] = values;
                int index = 0;
                foreach (PBTechLevelConf conf1 in tech.levelConf)
                {
                    values[index++] = conf1.techVal;
                }
            }
            return techConfigs;
        }

        /// <summary>
        /// Gems have a single level, so each gid maps to a one-element array holding one ability.
        /// </summary>
        Dictionary<int, AttachmentConfig[]> LoadGemConfig(PBConf conf)
        {
            const int maxLevel = 1;
            var gemConfigs = new Dictionary<int, AttachmentConfig[]>();
            foreach (PBGemConf gem in conf.gemConf)
            {
                var levelConfigs = new AttachmentConfig[maxLevel];
                gemConfigs[gem.gid] = levelConfigs;

                var gemConfig = new AttachmentConfig();
                levelConfigs[0] = gemConfig;
                // This parse is case-sensitive; an ability name that is not an AbilityType throws.
                var abilityType = (AbilityType) Enum.Parse(typeof (AbilityType), gem.ability);
                var value = gem.abilityValue;
                // Scale-type abilities are converted, so an abilityValue of 300 becomes 0.03;
                // other types keep the raw value.
                if (Ability.IsScaleAbilityType(abilityType))
                {
                    value = ValueToScale(value);
                }
                var ability = new Ability(abilityType, value);

                gemConfig.Initiate(gem.gid, new[] {ability});
            }

            return gemConfigs;
        }

        /// <summary>
        /// Builds one ArtifactConfig per level entry of each artifact, in config order. Each
        /// carries the artifact's quality, its converted attributes and an optional passive spell
        /// taken from the already built skill map.
        /// </summary>
        Dictionary<int, ArtifactConfig[]> LoadArtifactConfig(PBConf conf,
            Dictionary<int, SpellConfig[]> spellConfigs)
        {
            var artifactMap = new Dictionary<int, ArtifactConfig[]>();

            foreach (PBArtifactConf artPb in conf.artifacts)
            {
                var levelIndex = 0;
                var levelConfigs = new ArtifactConfig[artPb.levelConfMap.Count];
                artifactMap[artPb.gid] = levelConfigs;

                foreach (PBArtifactLevelConf levelPb in artPb.levelConfMap)
                {
                    var artifactConfig = new ArtifactConfig();
                    levelConfigs[levelIndex++] = artifactConfig;
                    artifactConfig.quality = artPb.quality;

                    var attributes = new Ability[levelPb.attrConfs.Count];
                    for (int i = 0; i < levelPb.attrConfs.Count; i++)
                    {
                        var attrType = (AbilityType)Enum.Parse(typeof(AbilityType), levelPb.attrConfs[i].attrType);
                        var attrVal = (float)levelPb.attrConfs[i].extra;
                        if (Ability.IsScaleAbilityType(attrType))
                            attrVal = ValueToScale(attrVal);
                        attributes[i] = new Ability(attrType, attrVal);
                    }

                    SpellConfig passiveSkill = null;
                    // The passive is looked up by gid and then indexed by skillLevel as a
                    // zero-based array position, which must be below that skill's level count or
                    // the index throws. A gid of zero, or one missing from the skill map, leaves
                    // the passive null.
                    if (levelPb.passiveSkillGid > 0 && spellConfigs.ContainsKey(levelPb.passiveSkillGid))
                    {
                        passiveSkill = spellConfigs[levelPb.passiveSkillGid][levelPb.skillLevel];
                    }

                    artifactConfig.Initiate(artPb.gid, attributes, passiveSkill);
                }
            }

            return artifactMap;
        }

        /// <summary>
        /// Fills slot i of the three parallel equip arrays, which the caller must have allocated.
        /// For scale-type attributes both base and growth are converted, so 1500 and 100 become
        /// 0.15 and 0.01.
        /// </summary>
        void AddEquipConfigAbility(EquipConfig equipConfig, int i, PBEquipAttributeConf confPB)
        {
            var attrType = (AbilityType)Enum.Parse(typeof(AbilityType), confPB.attrType);
            equipConfig.abtype[i] = attrType;
            if (Ability.IsScaleAbilityType(attrType))
            {
                equipConfig.baseAbValue[i] = ValueToScale((float)confPB.initValue);
                equipConfig.increment[i] = ValueToScale((float)confPB.attrGrowth);
            }
            else
            {
                equipConfig.baseAbValue[i] = (float)confPB.initValue;
                equipConfig.increment[i] = (float)confPB.attrGrowth;
            }
        }

        /// <summary>
        /// Builds one EquipConfig per gid; a repeated gid replaces the earlier entry.
        /// </summary>
        Dictionary<int, EquipConfig> LoadEquipConfig(PBConf conf)
        {
            var equipMap = new Dictionary<int, EquipConfig>();

            foreach (var equipConfPB in conf.equipConf)
            {
                var equipConfig = new EquipConfig(equipConfPB.gid);
                equipMap[equipConfPB.gid] = equipConfig;
                equipConfig.rank = equipConfPB.quality;
                // Base attributes take the first slots and power-up attributes follow. Two base
                // attributes and one power-up attribute fill slots 0, 1 and 2 in that order.
                int attributeCount = equipConfPB.attrList.Count + equipConfPB.powerupAttrList.Count;
                equipConfig.abtype = new AbilityType[attributeCount];
                equipConfig.baseAbValue = new float[attributeCount];
                equipConfig.increment = new float[attributeCount];
                for (int i = 0; i < equipConfPB.attrList.Count; i++)
                {
                    PBEquipAttributeConf confPB = equipConfPB.attrList[i];
                    AddEquipConfigAbility(equipConfig, i, confPB);
                }
                for (int i = 0; i < equipConfPB.powerupAttrList.Count; i++)
                {
                    PBEquipAttributeConf confPB = equipConfPB.powerupAttrList[i];
                    AddEquipConfigAbility(equipConfig, i + equipConfPB.attrList.Count, confPB);
                }
            }

            return equipMap;
        }

        /// <summary>
        /// Copies the level-independent fields of a skill onto one SpellConfig. LoadSkillConfig
        /// calls this once per level, so these fields are the same at every level. Optional enums
        /// are written only when their Specified flag is set; otherwise the SpellConfig default
        /// stays.
        /// </summary>
        void AddSpellBaseData(SpellConfig skillConfig, PBSkillConf skillConfPB)
        {
            if (skillConfPB.attackTypeEnumSpecified)
            {
                skillConfig.executeType = (AttackType) Enum.Parse(typeof (AttackType), skillConfPB.attackTypeEnum.ToString(), true);
            }
            skillConfig.cloldDown = skillConfPB.cooldown;
            skillConfig.triggerChance = skillConfPB.triggerPossibility;
            // The trigger type is parsed without a Specified check, so it always takes the
            // protobuf value.
            skillConfig.triggerType = (SpellConfig.TriggerType) Enum.Parse(typeof (SpellConfig.TriggerType), skillConfPB.triggerTypeEnum.ToString(), true);
            skillConfig.ID = skillConfPB.spellType;
            skillConfig.energyCost = skillConfPB.energeCost;
            skillConfig.hurtDuration = skillConfPB.hurtDuration;
            if (skillConfPB.spellExecuteTypeEnumSpecified)
            {
                skillConfig.spellExecuteType = (SpellConfig.SpellExecuteType) Enum.Parse(typeof (SpellConfig.SpellExecuteType), skillConfPB.spellExecuteTypeEnum.ToString(), true);
            }
            if (skillConfPB.targetPositionEnumSpecified)
            {
                skillConfig.targetPosition = (SpellConfig.TargetPosition) Enum.Parse(typeof (SpellConfig.TargetPosition), skillConfPB.targetPositionEnum.ToString(), true);
            }
            if (skillConfPB.targetGroupEnumSpecified)
            {
                skillConfig.targetGroup = (TargetGroup) Enum.Parse(typeof (TargetGroup), skillConfPB.targetGroupEnum.ToString(), true);
            }
            if (skillConfPB.targetPriorityEnumSpecified)
            {
                skillConfig.targetPriority = (SpellConfig.TargetPriority) Enum.Parse(typeof (SpellConfig.TargetPriority), skillConfPB.targetPriorityEnum.ToString(), true);
            }
            if (skillConfPB.targetPriority2EnumSpecified)
            {
                skillConfig.targetPriority2 = (SpellConfig.TargetPriority2) Enum.Parse(typeof (SpellConfig.TargetPriority2), skillConfPB.targetPriority2Enum.ToString(), true);
            }
            skillConfig.banFlags = skillConfPB.banFlags.ToArray();
            skillConfig.moveSpeed = skillConfPB.weaponSpeed;
            // With a list of attack timings, entry i takes the i-th element of attackDoTimes,
            // attackTotalTimes and animationWeights. The two other lists must therefore be at
            // least as long as attackDoTimes.
            if (skillConfPB.attackDoTimes.Count > 0)
            {   
                skillConfig.attackTimes = new SpellConfig.AttackTime[skillConfPB.attackDoTimes.Count];
                for (int i = 0; i < skillConfig.attackTimes.Length; i++)
                {
                    var time = new SpellConfig.AttackTime();
                    time.executeScale = skillConfPB.attackDoTimes[i];
                    time.returnDelay = skillConfPB.attackTotalTimes[i];
                    time.dynamicScale = skillConfPB.animationWeights[i];
                    time.type = i;
                    skillConfig.attackTimes[i] = time;
                }
            }
            else
            {   
                // Without the list, the single attackDoTime and attackTotalTime form one timing of
                // type 0 with a dynamicScale of 1.
                skillConfig.attackTimes = new SpellConfig.AttackTime[1];
                skillConfig.attackTimes[0] = new SpellConfig.AttackTime();
                skillConfig.attackTimes[0].executeScale = skillConfPB.attackDoTime;
                skillConfig.attackTimes[0].returnDelay = skillConfPB.attackTotalTime;
                skillConfig.attackTimes[0].type = 0;
                skillConfig.attackTimes[0].dynamicScale = 1;
            }

            skillConfig.interruptPower = skillConfPB.interruptPower;
            skillConfig.steelArmorPower = skillConfPB.steelArmorPower;
            skillConfig.attackTime = skillConfPB.attackDelay;

        }

        /// <summary>
        /// Copies the per-level fields of a skill onto the SpellConfig for that level.
        /// </summary>
        void AddSpellLevelData(SpellConfig skillConfig, PBSkillLevelConf skillLevelConfPB)
        {
            skillConfig.SetExtra(skillLevelConfPB.extras.ToArray());
            skillConfig.initialCD = skillLevelConfPB.initialCD;
            skillConfig.bounceCount = skillLevelConfPB.bounceCount;
            // Bounce power, type and radius are read only when there is at least one bounce;
            // otherwise they keep their defaults.
            if (skillConfig.bounceCount > 0)
            {
                skillConfig.bouncePower = skillLevelConfPB.bouncePower;
                skillConfig.bounceType = (SpellConfig.BounceType) Enum.Parse(typeof (SpellConfig.BounceType), skillLevelConfPB.bounceTypeEnum.ToString(), true);
                skillConfig.bounceRadius = skillLevelConfPB.bounceRadius;
            }
            skillConfig.unWareTime = skillLevelConfPB.affectHeight;
            skillConfig.waveRange = skillLevelConfPB.affectWidth;
            skillConfig.splashRadius = skillLevelConfPB.splashRadius;
            skillConfig.bounceNumber = skillLevelConfPB.weaponsCount;
            skillConfig.extraShoot = skillLevelConfPB.extraShoot;
            if (skillLevelConfPB.weaponRepeatTypeEnumSpecified)
            {   
                skillConfig.weaponRepeatType =
                    (SpellConfig.WeaponRepeatType) Enum.Parse(typeof (SpellConfig.WeaponRepeatType), skillLevelConfPB.weaponRepeatTypeEnum.ToString(), true);
            }
            skillConfig.repeatInterval = skillLevelConfPB.weaponRepeatDelayTime;
            skillConfig.attackRate = skillLevelConfPB.attackRate;
            skillConfig.apRate = skillLevelConfPB.apRate;
            skillConfig.extraDamage = skillLevelConfPB.extraDamage;
            // The auto spell id, level, duration and delay are copied together, and only when
            // autoSpellType is specified.
            if (skillLevelConfPB.autoSpellTypeSpecified)
            {
                skillConfig.branchSpellID = skillLevelConfPB.autoSpellType;
                skillConfig.branchType = skillLevelConfPB.autoSpellLevel;
                skillConfig.unTimeOutDelay = skillLevelConfPB.autoSpellDuration;
                skillConfig.skillDelay = skillLevelConfPB.autoSpellDelay;
            }
        }

        /// <summary>
        /// Builds one effect from its protobuf entry. Condition sets are shared by reference from
        /// conditionsMap, not copied.
        /// </summary>
        EffectConfig CreateEffectConfig(PBSkillEffectConf effectConfPB,
            Dictionary<int, Conditions> conditionsMap)
        {
            var modifier = (EffectConfig.Modifier)Enum.Parse(
                typeof(EffectConfig.Modifier),
                effectConfPB.modifierEnum.ToString(),
                true);

            // Each of the first two parameters holds one of two things. If an ability is
            // specified, it holds the AbilityType's integer value; otherwise it holds the raw
            // extra number.
            double param0;
            if (effectConfPB.extra0AbilitySpecified)
            {
                var abilityType = (AbilityType)Enum.Parse(
                    typeof(AbilityType),
                    effectConfPB.extra0Ability.ToString(),
                    true);
                param0 = (int)abilityType;
            }
            else
            {
                param0 = effectConfPB.extra0;
            }

            double param1;
            if (effectConfPB.extra1AbilitySpecified)
            {
                var extra1AbilityType = (AbilityType)Enum.Parse(
                    typeof(AbilityType),
                    effectConfPB.extra1Ability.ToString(),
                    true);
                param1 = (int)extra1AbilityType;
            }
            else
            {
                param1 = effectConfPB.extra1;
            }

            var effectConfig = new EffectConfig(
                modifier,
                param0,
                param1,
                effectConfPB.extra2);

            effectConfig.Selector = (EffectConfig.TargetSelector)Enum.Parse(
                typeof(EffectConfig.TargetSelector),
                effectConfPB.targetSelectorEnum.ToString(),
                true);

            // The register moment is read only together with the register target.
            if (effectConfPB.registerTargetEnumSpecified)
            {
                effectConfig.RegisterOn = (EffectConfig.RegisterTarget)Enum.Parse(
                    typeof(EffectConfig.RegisterTarget),
                    effectConfPB.registerTargetEnum.ToString(),
                    true);

                effectConfig.Moment = (EffectConfig.RegisterMoment)Enum.Parse(
                    typeof(EffectConfig.RegisterMoment),
                    effectConfPB.registerMomentEnum.ToString(),
                    true);
            }

            // A positive conditionID must exist in conditionsMap or the indexer throws. Zero or
            // below leaves ValidConditions unset.
            if (effectConfPB.conditionID > 0)
            {
                effectConfig.ValidConditions = conditionsMap[effectConfPB.conditionID];
            }
            // Buffers keeps its default when no flags are given.
            if (effectConfPB.flags.Count > 0)
            {
                effectConfig.Buffers = effectConfPB.flags.ToArray();
            }
            return effectConfig;
        }

        /// <summary>
        /// Reads branch spells from a flat list of (condition id, skill id) pairs; an empty list
        /// gives null. The list must have an even count, since i + 1 is read without a bounds
        /// check, and every condition id must be in conditionsMap. For example [7, 300, 9, 301]
        /// gives two branches: condition 7 leads to skill 300, and condition 9 to skill 301.
        /// </summary>
        SpellConfig.BranchSpellConfig[] LoadSkillBranchSpells(List<int> infoList, Dictionary<int, Conditions> conditionsMap)
        {
            if (infoList.Count == 0)
            {
                return null;
            }
            var spellConfigs = new SpellConfig.BranchSpellConfig[infoList.Count / 2];
            for (int i = 0; i < infoList.Count; i += 2)
            {
                int index = i / 2;
                var conditionID = infoList[i];
                var skillID = infoList[i + 1];
                spellConfigs[index] = new SpellConfig.BranchSpellConfig();
                spellConfigs[index].conditions = conditionsMap[conditionID];
                spellConfigs[index].newSpellID = skillID;
            }
            return spellConfigs;
        }

        /// <summary>
        /// Builds one SpellConfig per level entry of each skill, keyed by skill gid, with the level
        /// number as the array index.
        /// </summary>
        Dictionary<int, SpellConfig[]> LoadSkillConfig(PBConf conf,
            Dictionary<int, Conditions> conditionsMap)
        {
            var skillConfigMap = new Dictionary<int, SpellConfig[]>();
            foreach (PBSkillConf skillConfPB in conf.skillConf)
            {
                var skillConfigArray = new SpellConfig[skillConfPB.levelConfs.Count];
                skillConfigMap[(skillConfPB.gid)] = skillConfigArray;

                List<PBSkillEffectConf> cachedEffects = null;
                // Branch spells are built once per skill, and the same array is shared by all of
                // its levels.
                var branchInfoConfigs = LoadSkillBranchSpells(skillConfPB.branchInfo, conditionsMap);

                for (int lv = 0; lv < skillConfigArray.Length; lv++)
                {
                    var skillConfig = new SpellConfig(skillConfPB.gid, lv);
                    skillConfig.branchSpells = branchInfoConfigs;
                    skillConfigArray[lv] = skillConfig;

                    // Each level re-applies the skill-wide base data and then its own level data.
                    AddSpellBaseData(skillConfig, skillConfPB);

                    var skillLevelConfPB = skillConfPB.levelConfs[lv];
                    AddSpellLevelData(skillConfig, skillLevelConfPB);

                    // A level without effects inherits the effect list of the most recent earlier
                    // level that had one, rebuilt as new EffectConfig objects. For example, effect
                    // lists [A], [], [B], [] give levels 1 and 3 fresh copies of A and B. Levels
                    // before the first non-empty list get an empty array.
                    if (skillLevelConfPB.effects.Count > 0)
                    {
                        var list = new List<EffectConfig>();
                        cachedEffects = skillLevelConfPB.effects;
                        foreach (var effectConfPB in cachedEffects)
                        {
                            list.Add(CreateEffectConfig(effectConfPB, conditionsMap));
                        }
                        skillConfig.effectsConfig = list.ToArray();
                    }
                    else if (cachedEffects != null)
                    {
                        var list = new List<EffectConfig>();
                        foreach (var effectConfPB in cachedEffects)
                        {
                            list.Add(CreateEffectConfig(effectConfPB, conditionsMap));
                        }
                        skillConfig.effectsConfig = list.ToArray();
                    }
                    else
                    {
                        skillConfig.effectsConfig = new EffectConfig[0];
                    }
                }
            }
            return skillConfigMap;
        }

        /// <summary>
        /// Indexes hero or monster skill entries by gid; Dictionary.Add throws on a repeated gid.
        /// </summary>
        Dictionary<int, PBHeroSkillConf> LoadHeroSkillConfMap(List<PBHeroSkillConf> configList)
        {
            var configMap = new Dictionary<int, PBHeroSkillConf>();
            foreach (var conf in configList)
            {
                configMap.Add(conf.gid, conf);
            }
            return configMap;
        }
     
        /// <summary>
        /// Copies identity, size and speed, and adds a base ability for each optional stat that is
        /// specified. Values are added as read, with no scale conversion, and dodge is stored as
        /// AbilityType.miss.
        /// </summary>
        void AddWarriorBaseConfig(PBWarriorConf warriorConfPB, WarriorConfig warriorConfig, AbilityList baseAbilityList)
        {
            warriorConfig.ID = warriorConfPB.gid;
            warriorConfig.height = warriorConfPB.height;
            warriorConfig.width = warriorConfPB.width;
            warriorConfig.speed = warriorConfPB.moveSpeed;

            if (warriorConfPB.baseShootSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.shoot, warriorConfPB.baseShoot));
            }
            if (warriorConfPB.baseDodgeSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.miss, warriorConfPB.baseDodge));
            }
            if (warriorConfPB.baseCriticalSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.critical, warriorConfPB.baseCritical));
            }
            if (warriorConfPB.baseViolenceSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.violenceScale, warriorConfPB.baseViolence));
            }
            if (warriorConfPB.baseTenacitySpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.tenacity, warriorConfPB.baseTenacity));
            }
            if (warriorConfPB.baseHpPerSecondSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.autoHp, warriorConfPB.baseHpPerSecond));
            }
        }

        /// <summary>
        /// Adds the five core stats of one level, then lays out autoSpellIDArray as skill0, its
        /// level, and then the level's skill list.
        /// </summary>
        void AddWarriorLevelConfig(PBWarriorLevelConf levelConfPB, WarriorConfig warriorConfig, AbilityList baseAbilityList)
        {
            baseAbilityList.Add(new Ability(AbilityType.hp, (float)levelConfPB.hp));
            baseAbilityList.Add(new Ability(AbilityType.attack, (float)levelConfPB.attack));
            baseAbilityList.Add(new Ability(AbilityType.ap, (float)levelConfPB.ap));
            baseAbilityList.Add(new Ability(AbilityType.physicalArmor, (float)levelConfPB.physicalArmor));
            baseAbilityList.Add(new Ability(AbilityType.magicArmor, (float)levelConfPB.magicArmor));

            warriorConfig.autoSpellIDArray = new int[2 + levelConfPB.skills.Count];
            warriorConfig.autoSpellIDArray[0] = levelConfPB.skill0;
            warriorConfig.autoSpellIDArray[1] = levelConfPB.skill0Lv;
            for (int i = 0; i < levelConfPB.skills.Count; i++)
            {
                warriorConfig.autoSpellIDArray[i + 2] = levelConfPB.skills[i];
            }
        }

        /// <summary>
        /// Copies hero-block fields onto the WarriorConfig; the assignments, not the field names,
        /// define which source feeds which target. Energy and kill-heal stats become abilities only
        /// when specified, while maxEnergy is always copied.
        /// </summary>
        void AddHeroConfig(PBWarriorConf warriorConfPB, WarriorConfig warriorConfig, AbilityList baseAbilityList)
        {
            warriorConfig.upgrade = warriorConfPB.hero.upgrade;
            warriorConfig.upgradeHPScale = warriorConfPB.hero.baseHp;
            warriorConfig.upgradeAttackScale = warriorConfPB.hero.hpGrow;
            warriorConfig.atk = warriorConfPB.hero.baseAttack;
            warriorConfig.throughAttackScale = warriorConfPB.hero.attackGrow;
            warriorConfig.ap = warriorConfPB.hero.baseAp;
            warriorConfig.beginAttackScale = warriorConfPB.hero.apGrow;
            warriorConfig.physicalArmor = warriorConfPB.hero.basePhysicalArmor;
            warriorConfig.magicArmor = warriorConfPB.hero.physicalArmorGrow;
            warriorConfig.health = warriorConfPB.hero.baseMagicArmor;
            warriorConfig.magicArmorGrow = warriorConfPB.hero.magicArmorGrow;

            if (warriorConfPB.hero.killToHealSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.killToHeal, (float)warriorConfPB.hero.killToHeal));
            }

            if (warriorConfPB.hero.energyInitialSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.energy, (float)warriorConfPB.hero.energyInitial));
            }
            warriorConfig.maxEnergy = warriorConfPB.hero.maxEnergy;
            if (warriorConfPB.hero.energyRestorePerSecSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.energyRestorePerSec,
                    (float)warriorConfPB.hero.energyRestorePerSec));
            }
            if (warriorConfPB.hero.energyRestorePerKillSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.energyRestorePerKill,
                    (float)warriorConfPB.hero.energyRestorePerKill));
            }
            if (warriorConfPB.hero.energyReduceSpecified)
            {
                baseAbilityList.Add(new Ability(AbilityType.energyReduce,
                    (float)warriorConfPB.hero.energyReduce));
            }
        }

        /// <summary>
        /// Combines base, level and hero data into one WarriorConfig. The ability array holds base
        /// abilities first, then level stats, then hero abilities.
        /// </summary>
        WarriorConfig CreateWarriorConfig(PBWarriorConf warriorConfPB, WarriorCategory category, int level)
        {
            var warriorConfig = new WarriorConfig();
            warriorConfig.category = category;
            var baseAbilityList = new AbilityList();
            AddWarriorBaseConfig(warriorConfPB, warriorConfig, baseAbilityList);

            // A level of -1, which heroes and monsters pass, or any other out-of-range level,
            // skips the level stats and the skill layout from AddWarriorLevelConfig.
            if (level >= 0 && level < warriorConfPB.warriorLevel.Count)
            {
                AddWarriorLevelConfig(warriorConfPB.warriorLevel[level], warriorConfig, baseAbilityList);
            }

            // Hero data is added for any category that carries a hero block, not only for heroes.
            if (warriorConfPB.hero != null)
            {
                AddHeroConfig(warriorConfPB, warriorConfig, baseAbilityList);
            }

            warriorConfig.configAbilities = baseAbilityList.ToArray();
            warriorConfig.hurtRate = warriorConfPB.hurtRate;

            return warriorConfig;
        }

        /// <summary>
        /// Replaces autoSpellIDArray with the skill entry's skill0, its level and its passive
        /// skills, then builds triggerSkillIds from it.
        /// </summary>
        void AddDefaultSpell(WarriorConfig heroConfig, PBHeroSkillConf heroSkillConf)
        {
            heroConfig.autoSpellIDArray = new int[2 + heroSkillConf.passiveSkill.Count];
            heroConfig.autoSpellIDArray[0] = heroSkillConf.skill0;
            heroConfig.autoSpellIDArray[1] = heroSkillConf.skill0Lv;
            for (int i = 0; i < heroSkillConf.passiveSkill.Count; i++)
            {
                heroConfig.autoSpellIDArray[i + 2] = heroSkillConf.passiveSkill[i];
            }

            // Monster skillinfo is walked in steps of four and hero skillinfo in steps of three.
            // The first int of each group is taken as the skill id.
            var steps = heroConfig.isMonster ? 4: 3;

            // Trigger ids are the even-index entries of autoSpellIDArray, followed by one id per
            // skillinfo group. With skill0 100, level 1 and passives [200, 300], the array is
            // [100,1,200,300], which gives 100 and 200. A six-entry hero skillinfo adds two more,
            // for four ids in all. The skillinfo count must be a multiple of steps so the loop
            // stays inside the array.
            heroConfig.triggerSkillIds = new int[heroConfig.autoSpellIDArray.Length / 2 + heroSkillConf.skillinfo.Count / steps];
            var index = 0;
            for (int i = 0; i < heroConfig.autoSpellIDArray.Length; i+=2)
            {
                heroConfig.triggerSkillIds[index++] = heroConfig.autoSpellIDArray[i];
            }
            for(int i = 0; i < heroSkillConf.skillinfo.Count; i+= steps)
            {   
                heroConfig.triggerSkillIds[index++] = heroSkillConf.skillinfo[i];               
            }
        }

        /// <summary>
        /// Maps each positive id in combine to the first hero artifact whose gid matches, keyed by
        /// that artifact's itemId; ids with no match are skipped. A null or empty configList, or an
        /// empty combine, returns an empty map.
        /// </summary>
        Dictionary<int, HeroArtifactConfig> CreateHeroArtifactMap(List<HeroArtifactConfig> configList, List<int> combine)
        {
            var resultMap = new Dictionary<int, HeroArtifactConfig>();
            if (configList == null || configList.Count == 0 || combine.Count == 0)
            {
                return resultMap;
            }
            foreach (var id in combine)
            {
                if (id <= 0)
                    continue;
                foreach (var artifactConfig in configList)
                {
                    if (artifactConfig.gid == id)
                    {
                        resultMap[artifactConfig.itemId] = artifactConfig;
                        break;
                    }
                }
            }
            return resultMap;
        }

        /// <summary>
        /// Resets and refills the hero's artifact lookups from its combine ids. combineIndexMap
        /// gives each non-zero id's position in combine. reliceReplaceDic maps a matched artifact's
        /// itemId to its config. Ids without a match go to heroRelatedPart.
        /// </summary>
        void InitHeroComposite(WarriorConfig heroConfig, List<HeroArtifactConfig> configList, List<int> combine)
        {
            heroConfig.combineIndexMap.Clear();
            heroConfig.reliceReplaceDic.Clear();
            // With no artifact group for this hero, both maps stay empty and heroRelatedPart
            // becomes an empty array, even if combine lists ids.
            if (configList == null)
            {
                heroConfig.heroRelatedPart = new int[0];
                return;
            }
      
            // Trace: combine [0, 5, 8] with one artifact of gid 5 and itemId 40 gives
            // combineIndexMap {5:1, 8:2}, reliceReplaceDic {40: that config} and heroRelatedPart
            // [8]. Zero is skipped, but negative ids are processed.
            var missGPIDs = new List<int>();
            for (int i = 0; i < combine.Count; i++)
            {
                var gpid = combine[i];
                if (gpid == 0)
                    continue;
                heroConfig.combineIndexMap[gpid] = i;
                var finished = false;
                foreach (var config in configList)
                {
                    if (config.gid == gpid)
                    {
                        heroConfig.reliceReplaceDic[config.itemId] = config;
                        finished = true;
                        break;
                    }
                }
                if (!finished)
                {
                    missGPIDs.Add(gpid);
                }
            }
            heroConfig.heroRelatedPart = missGPIDs.ToArray();
        }

        /// <summary>
        /// Builds all warrior configs keyed by gid. Soldiers, walls and blocks get one config per
        /// level. Heroes get one array slot per star, filled from separate entries that share a
        /// gid. Monsters get a single slot, and other categories are skipped.
        /// </summary>
        Dictionary<int, WarriorConfig[]> LoadWarriorConfig(PBConf conf, Dictionary<int, List<HeroArtifactConfig>> heroArtifactMap)
        {
            var warriorConfigMap = new Dictionary<int, WarriorConfig[]>();
            var heroSkillConfMap = LoadHeroSkillConfMap(conf.heroSkillConf);
            var monsterSkillConfMap = LoadHeroSkillConfMap(conf.monsterSkillConf);

            foreach (var warriorConfPB in conf.warriorConf)
            {
                var category = (WarriorCategory) Enum.Parse(typeof (WarriorCategory), warriorConfPB.category.ToString(),
                    true);
                switch (category)
                {
                    case
                        WarriorCategory.Soldier:
                    case
                        WarriorCategory.Wall:
                    case
                        WarriorCategory.Block:
                        {
                            // At least one config is made even with no level entries. Level 0 is
                            // then out of range, so that config has base data only.
                            var count = Math.Max(1, warriorConfPB.warriorLevel.Count);
                            var confList = new WarriorConfig[count];
                            warriorConfigMap[warriorConfPB.gid] = confList;
                            for (int i = 0; i < count; i++)
                            {
                                confList[i] = CreateWarriorConfig(warriorConfPB, category, i);
                            }
                        }
                        break;

                    case
                            WarriorCategory.Hero:
                        {
                            WarriorConfig[] confList;
                            // Several hero entries can share a gid, one per upgrade value; the
                            // first creates the array and the rest fill it.
                            warriorConfigMap.TryGetValue(warriorConfPB.gid, out confList);
                            if (confList == null)
                            {
                                // The array is sized maxStar + 1 so that upgrade values 0 to
                                // maxStar fit; maxStar 5 gives six slots. The hero skill entry for
                                // this gid must exist or the indexer throws.
                                confList =
                                    new WarriorConfig[heroSkillConfMap[warriorConfPB.gid].maxStar + 1];
                                warriorConfigMap.Add(warriorConfPB.gid, confList);
                            }
                            var heroConfig = CreateWarriorConfig(warriorConfPB, category, -1);
                            List<HeroArtifactConfig> heroArtifacts;
                            // A hero with no artifact group leaves heroArtifacts null, which
                            // InitHeroComposite handles.
                            heroArtifactMap.TryGetValue(warriorConfPB.gid, out heroArtifacts);
                            InitHeroComposite(heroConfig, heroArtifacts, warriorConfPB.hero.combineId);

                            var heroSkillConf = heroSkillConfMap[warriorConfPB.gid];
                            AddDefaultSpell(heroConfig, heroSkillConf);

                            heroConfig.skillBarIndexMap.Clear();
                            // The bar holds skill0 followed by every third skillinfo entry. This
                            // reads hero skillinfo in steps of three, as AddDefaultSpell does
                            // for heroes.
                            var barSize = heroSkillConf.skillinfo.Count / 3 + 1;
                            heroConfig.spellIDs = new int[barSize];
                            heroConfig.spellIDs[0] = heroSkillConf.skill0;
                            for (int i = 0; i < heroSkillConf.skillinfo.Count; i += 3)
                            {
                                // skillBarIndexMap stores the zero-based group index, while
                                // spellIDs stores the same skill one slot later, after skill0. For
                                // skillinfo [500,x,y,600,z,w] the bar is [skill0,500,600] and the
                                // map is {500:0, 600:1}.
                                heroConfig.skillBarIndexMap[heroSkillConf.skillinfo[i]] = i / 3;
                                heroConfig.spellIDs[i / 3 + 1] = heroSkillConf.skillinfo[i];
                            }

                            // The upgrade value copied in AddHeroConfig selects the slot, so it
                            // must be between 0 and maxStar.
                            confList[heroConfig.upgrade] = heroConfig;
                        }
                        break;

                    case
                            WarriorCategory.Monster:
                        {
                            WarriorConfig[] confList;
                            warriorConfigMap.TryGetValue(warriorConfPB.gid, out confList);
                            if (confList == null)
                            {
                                // A later monster entry with the same gid overwrites slot 0.
                                confList = new WarriorConfig[1];
                                warriorConfigMap.Add(warriorConfPB.gid, confList);
                            }
                            var monsterConfig = CreateWarriorConfig(warriorConfPB, category, -1);
                            PBHeroSkillConf monsterSkillConf;
                            monsterSkillConfMap.TryGetValue(warriorConfPB.gid, out monsterSkillConf);
                            // A monster without a skill entry keeps the WarriorConfig defaults for
                            // autoSpellIDArray and triggerSkillIds, since level -1 sets neither.
                            if (monsterSkillConf != null)
                            {
                                AddDefaultSpell(monsterConfig, monsterSkillConf);
                            }
                            confList[0] = monsterConfig;
                        }
                        break;
                }
            }

            return warriorConfigMap;
        }

        /// <summary>
        /// Orders skill entries by element 0 only, largest first: it returns -1 when x[0] is
        /// larger. Entries with equal first elements compare as equal, so a SortedDictionary treats
        /// them as the same key.
        /// </summary>
        class SkillComparer : IComparer<int[]>
        {
            public int Compare(int[] x, int[] y)
            { 
                if (x[0] > y[0])
                    return -1;
                if (x[0] < y[0])
                    return 1;
                return 0;
            }
        }
    }
}
