/*
 * Static description of one unit type: its category flags, base stats with per-level growth, spell
 * id lists and replacement maps. GetFomula turns the stat fields into level-scaled values.
 * GetSpellsConfig resolves the automatic spells through ConfigsManager.
 */
using System.Collections.Generic;

namespace VALRORIO.Configs
{
	public class WarriorConfig
	{
		public int ID;
		public int icon;
		public WarriorCategory category;
		public bool isAirborne;
		public int spine;
		public int config;
		public float speed;
		public float maxSpeed = 1000.0f;
		public float throughAttackScale;
		public float beginAttackScale;
		public float upgradeHPScale;
		public float upgradeAttackScale;
		public float physicalArmor;
		public float magicArmor;
		public float health;
		public float atk;
		public float ap;
		public float attackRange;
		public float attackInterval;
		public Ability[] configAbilities;
		public int[] spellIDs;
		public int[] autoSpellIDArray = new int[0];
		public int[] spellIconforSpineBattle = new int[0];
		public int[] nextBuildingOrder = new int[0];
		public Dictionary<int, int> itemReplace = new Dictionary<int, int>();
		public Dictionary<int, int> soldersReplace = new Dictionary<int, int>();
		public Dictionary<int, HeroArtifactConfig> reliceReplaceDic = new Dictionary<int, HeroArtifactConfig>();
		public int width;
		public int height;
		public float hurtRate;
		public float maxEnergy;
		public float magicArmorGrow;
		public int upgrade;
		public bool hide;
		public bool isBoss;
		public bool isBuilding;
		public bool isSummoned;
		public bool isRanged;
		public bool canRepairTerrain;
		public bool passByPosition;
		public bool moveInCrowd;
		public bool shakeOnMove;
		public bool canFireRocket;
		public int[] heroRelatedPart = new int[0];
		public int[] triggerSkillIds = new int[0];
		public Dictionary<int, int> combineIndexMap = new Dictionary<int, int>();
		public Dictionary<int, int> skillBarIndexMap = new Dictionary<int, int>();
		#region attribute
		public bool isHero
		{
			get { return category == WarriorCategory.Hero; }
		}

		public bool isWall
		{
			get { return category == WarriorCategory.Wall; }
		}
		
		public bool isBlock
		{
			get { return category == WarriorCategory.Block; }
		}

		public bool isSolider
		{
			get { return category == WarriorCategory.Soldier; }
		}
		
		public bool isMonster
		{
			get { return category == WarriorCategory.Monster; }
		}
		
		/// <summary>
		/// Only the Soldier, Hero and Monster categories count; walls, blocks and any other
		/// category return false.
		/// </summary>
		public bool isWarrior
		{
			get
			{
				switch (category)
				{
					case WarriorCategory.Soldier:
					case WarriorCategory.Hero:
					case WarriorCategory.Monster:
						return true;
				}
				return false;
			}
		}
		#endregion attribute
		
		#region process
		/// <summary>
		/// Returns 0 when spellIDs is null or the index is out of range, so 0 means no spell.
		/// </summary>
		public int GetSpellIdByIndex(int index)
		{
			if (spellIDs != null && spellIDs.Length > index && index >= 0)
			{
				return spellIDs[index];
			}
			return 0;
		}

		/// <summary>
		/// Each case adds a base field to a growth field multiplied by lv, using the field pairs
		/// exactly as written. For example, attack with atk 100, throughAttackScale 5 and lv 3
		/// gives 115. Ability types not listed return 0.
		/// </summary>
		public float GetFomula(AbilityType at, int lv)
		{
			switch (at)
			{
				case AbilityType.hp:
					return (upgradeHPScale + upgradeAttackScale * lv);

				case AbilityType.attack:
					return (atk + throughAttackScale * lv);

				case AbilityType.ap:
					return (ap + beginAttackScale * lv);

				case AbilityType.physicalArmor:
					return (physicalArmor + magicArmor * lv);

				case AbilityType.magicArmor:
					return (health + magicArmorGrow * lv);
			}
			return 0;
		}
		
		/// <summary>
		/// autoSpellIDArray is read as (id, level) pairs, so it must have even length. For example,
		/// {101, 2, 205, 1} resolves spell 101 at level 2 and spell 205 at level 1. Pairs without a
		/// config are skipped.
		/// </summary>
		public SpellConfig[] GetSpellsConfig()
		{
			if (autoSpellIDArray != null)
			{
				List<SpellConfig> list = new List<SpellConfig>();
				for (int i = 0, count = autoSpellIDArray.Length; i < count; i += 2)
				{
					SpellConfig spellConfig = ConfigsManager.Instance.GetSpellConfig(autoSpellIDArray[i], autoSpellIDArray[i + 1]);
					if (spellConfig != null)
					{
						list.Add(spellConfig);
					}
				}
				return list.ToArray();
			}
			return new SpellConfig[0];
		}
		#endregion process
	}
}
