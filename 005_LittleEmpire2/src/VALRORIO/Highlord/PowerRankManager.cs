/*
 * Computes a power rank for armies and warriors from configurable coefficients and lookup tables.
 * PowerRankConf holds the coefficients and the per-id tables, which its Add methods fill, and the
 * PowerRankManager singleton reads the one conf stored through its gem property. Compute sums a
 * score for each warrior: soldiers and monsters come straight from the tables, and heroes add
 * level, equipment, upgrade, spells, gems, artifacts and built teams. The conf must be set before
 * any Compute call, because the computing paths dereference it.
 */
using System;
using System.Collections.Generic;

using VALRORIO.Data;
using VALRORIO.Configs;

namespace VALRORIO.Highlord {
  public class PowerRankConf {
    public float hestiaLevel = 0f;
    public float heroBase = 0f;
    public float heroLevelScale = 0f;

    public float heroAttackScale = 0f;

    public float heroApPhysicalScale = 0f;

    public float heroHpScale = 0f;

    /// <summary>
    /// Indexed by the skill-bar slot that a hero config maps each spell id to.
    /// </summary>
    public float[] heroSpellScales = null;

    public float equipBase = 0f;
    public float artifactBase = 0f;
    public float artifactAbilityScale = 0f;
    public float[] artifactAbilityTypeScale = null;

    /// <summary>
    /// A power value for each level of each soldier type, indexed directly by level, so index 0 is
    /// level 0.
    /// </summary>
    private Dictionary<int, float[]> soldierScales_ = new Dictionary<int, float[]>();
    private Dictionary<int, MonsterPowerConf> monsterPowerConfs_ = new Dictionary<int, MonsterPowerConf>();
    /// <summary>
    /// A table shared by artifact combinations and built teams and keyed by their ids.
    /// </summary>
    private Dictionary<int, int> combinePowers_ = new Dictionary<int, int>();
    private Dictionary<int, int> gemPowers_ = new Dictionary<int, int>();
    /// <summary>
    /// For each equipment type, a two-element array of base power and per-level increment.
    /// </summary>
    private Dictionary<int, int[]> equipPowerConfs_ = new Dictionary<int, int[]>();

    public PowerRankConf() {
    }

    public float GetSoldierPowerRank(int type, int level) {
      // Any failure, such as an unknown type or a level past the end of the array, yields 0.
      try {
        float[] powerRanks = soldierScales_[type];
        return powerRanks[level];
      } catch(Exception) {
        return 0;
      }
    }

    public float GetMonsterPowerRank(int type, int level) {
      try {
        MonsterPowerConf powerConf = monsterPowerConfs_[type];
        // The score is linear in level: base 50 and scale 10 at level 4 give 90.
        return powerConf.levelBase + level * powerConf.levelScale;
      } catch(Exception) {
        return 0;
      }
    }

    public int GetEquipPowerRank(int type, int level) {
      try {
        int[] equipConf = equipPowerConfs_[type];
        // Example: base 100 with an increment of 20 at level 3 gives 160.
        return equipConf[0] + level * equipConf[1];
      } catch(Exception) {
        return 0;
      }
    }

    public int GetGemPowerRank(int id) {
      int gemPower = 0;
      if (this.gemPowers_.TryGetValue(id, out gemPower)) {
        return gemPower;
      } else {
        return 0;
      }
    }

    public int GetCombinePowerRank(int id) {
      int combinePower = 0;
      if (combinePowers_.TryGetValue(id, out combinePower)) {
        return combinePower;
      } else {
        return 0;
      }
    }

    /// <summary>
    /// The Add methods overwrite any earlier entry for the same key.
    /// </summary>
    public void AddGemPower(int id, int power) {
      this.gemPowers_[id] = power;
    }

    public void AddEquipPower(int id, int power, int levelScale) {
      int[] conf = {power, levelScale};
      equipPowerConfs_[id] = conf;
    }

    public void AddSoldierConf(int type, float[] powerRanks) {
      soldierScales_[type] = powerRanks;
    }

    public void AddCombinePower(int id, int power) {
      combinePowers_[id] = power;
    }

    public void AddMonsterConf(int type, float monsterLevelBase, float monsterLevelScale) {
      MonsterPowerConf conf = new MonsterPowerConf();
      conf.levelBase = monsterLevelBase;
      conf.levelScale = monsterLevelScale;
      monsterPowerConfs_[type] = conf;
    }
  }

  class MonsterPowerConf {
    public float levelBase = 0f;
    public float levelScale = 0f;

    public MonsterPowerConf() {
    }
  }

  public class PowerRankManager {
    PowerRankConf gems_ = null;

    private PowerRankManager() {
    }
    
    private static readonly PowerRankManager instance_ = new PowerRankManager();
    public static PowerRankManager Instance {
      get {
        return instance_;
      }
    }

    public PowerRankConf gem {
      get {
        return gems_;
      }
      set {
        gems_ = value;
      }
    }

    float ComputeEquip(int[] equips) {
      if (equips == null) {
        return 0f;
      }

      float result = 0f;
      // The array is read as (type, level) pairs; an odd length makes the last i + 1 read throw.
      for (int i = 0; i < equips.Length; i += 2) {
        int type = equips[i];
        int index = equips[i + 1];

        result += gems_.GetEquipPowerRank(type, index);
      }
      return result;
    }

    float ComputeSpell(HeroInfo hero) {
      int[] spells = hero.Spells;
      if (spells == null) {
        return 0f;
      }

      float result = 0f;
      for (int i = 0; i < spells.Length; i += 2) {
        int employment = 0;
        int id = spells[i];
        int level = spells[i + 1];
        
        // Spell ids missing from the hero's skill-bar map add nothing. Mapped ones add the slot
        // scale times level + 1, e.g. 5 * (2 + 1) = 15.
        if (hero.Config.skillBarIndexMap.TryGetValue(id, out employment)) {
          result += gems_.heroSpellScales[employment] * (level + 1);
        }
      }
      return result;
    }

    float ComputeGem(int[] gems) {
      if (gems == null) {
        return 0f;
      }

      float result = 0f;
      // Gems come in groups of three, and only the middle value is looked up as the gem id.
      for (int i = 0; i < gems.Length; i += 3) {
        int id = gems[i + 1];

        result += gems_.GetGemPowerRank(id);
      }
      return result;
    }

    float ComputeArtifact(HeroInfo hero) {
      int[] artifacts = hero.Artifacts;

      if (artifacts == null) {
        return 0f;
      }

      float result = 0f;
      for (int i = 0; i < artifacts.Length; i += 2) {
        int id = artifacts[i];
        int level = artifacts[i + 1];
        ArtifactConfig artifact = ConfigsManager.Instance.GetArtifactConfig(id, level);

        // Example: base 10, quality 4, ability scale 2 and level 1 give 10 * 2 * 2 * 2 = 80.
        result += (float)(gems_.artifactBase * Math.Sqrt(artifact.quality) * gems_.artifactAbilityScale * (level + 1));

        HeroArtifactConfig heroArtifactConfig = null;
        // An artifact listed in the hero's replace map also adds the combine power stored for that
        // entry's gid.
        if (hero.Config.reliceReplaceDic.TryGetValue(id, out heroArtifactConfig)) {
          result += gems_.GetCombinePowerRank(heroArtifactConfig.gid);
        }
      }

      return result;
    }

    float ComputeTeam(HeroInfo hero, int[] teamRepository) {
      int[] types = hero.Config.heroRelatedPart;
      float result = 0f;

      // Each team built from the hero's related parts and the repository adds its combine power by
      // team id.
      Team[] teams = ConfigsManager.Instance.GetBuiltTeams(types, teamRepository);
      foreach (Team t in teams) {
        result += gems_.GetCombinePowerRank(t.ID);
      }

      return result;
    }

    public float ComputeHero(HeroInfo hero, int[] teamRepository) {
      float result = 0f;
      // The score starts from heroBase plus heroLevelScale times the hero level, then adds
      // equipment, heroHpScale times Config.upgrade, and the spell, gem, artifact and team parts.
      result += gems_.heroBase + gems_.heroLevelScale * hero.level;
      result += ComputeEquip(hero.Equips);
      result += gems_.heroHpScale * hero.Config.upgrade;

      result += ComputeSpell(hero);
      result += ComputeGem(hero.Gems);
      result += ComputeArtifact(hero);
      result += ComputeTeam(hero, teamRepository);

      return result;
    }

    public float Compute(ArmyInfo armyInfo) {
      float result = 0;
      int[] gems = armyInfo.levelSpells;
      int armyLevel;
      // armyLevel is the first tech-level entry, or 0 when there is none, and it is added once for
      // each hero.
      if (armyInfo.techLevelSpells == null || armyInfo.techLevelSpells.Length == 0) {
        armyLevel = 0;
      } else {
        armyLevel = armyInfo.techLevelSpells[0];
      }
      foreach (WarriorInfo warriorInfo in armyInfo.warriorInfos) {
        // levelSpells is passed on as the team repository used in the hero team lookups.
        result += Compute(warriorInfo, gems, armyLevel);
      }
      TechInfo tech = null;
      if (armyInfo.techSegments != null && armyInfo.techSegments.Length > 0) {
        tech = armyInfo.techSegments[0].Tech;
      }

      return result;
    }

    float Compute(WarriorInfo warriorInfo, int[] gems, int armyLevel) {
      if (warriorInfo.Config.isSolider) {
        return gems_.GetSoldierPowerRank(warriorInfo.BaseType, warriorInfo.level);
      } else if (warriorInfo.Config.isMonster) {
        return gems_.GetMonsterPowerRank(warriorInfo.BaseType, warriorInfo.level);
      } else if (warriorInfo.Config.isHero) {
        // Only heroes get the army-level bonus, and a warrior of none of the three kinds scores 0.
        return ComputeHero((HeroInfo)warriorInfo, gems) + armyLevel;
      } else {
        return 0f;
      }
    }

    public float ComputeUserLevel(int level) {
      // Example: hestiaLevel 2.5 at level 9 gives 2.5 * 10 = 25.
      return gems_.hestiaLevel * (level + 1);
    }
  }
}
