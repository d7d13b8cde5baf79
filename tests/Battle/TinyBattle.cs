/*
 * Loads the battle engine's ConfigsManager with a minimal setup: a wall, a soldier and a hero,
 * plus Strike, launched on attack, and Blast, launched by tap. Configure builds warrior and spell
 * dictionaries keyed by id, each value a one-element array, edits the soldier and hero entries in
 * place, and hands them to Initiate together with empty equipment, attachment, artifact and team
 * tables. Army builds an ArmyInfo that lists HeroType and adds one WarriorInfo for each tuple it
 * is given.
 */
using System.Collections.Generic;
using VALRORIO;
using VALRORIO.Configs;
using VALRORIO.Data;

namespace Tests.Battle
{
    /// <summary>The smallest configuration a battle runs on: a wall, a soldier, a hero and their spells.</summary>
    static class TinyBattle
    {
        public const int Wall = 1, Soldier = 2, HeroType = 3;
        public const int Strike = 101, Blast = 102;

        public static void Configure()
        {
            // Every id maps to a single-element array, so index 0 is the only config and is the
            // one that the following lines edit.
            var warriors = new Dictionary<int, WarriorConfig[]>
            {
                [Wall] = new[] { Warrior(Wall, WarriorCategory.Wall, 0, new Ability(AbilityType.hp, 500)) },
                [Soldier] = new[] { Warrior(Soldier, WarriorCategory.Soldier, 1, new Ability(AbilityType.hp, 100), new Ability(AbilityType.attack, 12)) },
                [HeroType] = new[] { Warrior(HeroType, WarriorCategory.Hero, 1, new Ability(AbilityType.energyRestorePerSec, 25)) },
            };
            warriors[Soldier][0].autoSpellIDArray = new[] { Strike, 0 };
            WarriorConfig hero = warriors[HeroType][0];
            // The hero's list holds both spells, each followed by a 0, the same pattern as the
            // soldier's Strike entry.
            hero.autoSpellIDArray = new[] { Strike, 0, Blast, 0 };
            hero.maxEnergy = 100;
            hero.upgrade = 2;
            hero.upgradeHPScale = 300;
            hero.upgradeAttackScale = 20;
            hero.atk = 20;
            hero.throughAttackScale = 2;
            // Only Blast gets a skill bar slot, index 1; Strike has none.
            hero.skillBarIndexMap[Blast] = 1;

            // Blast's cooldown is 3 against Strike's 1, and only Blast costs energy: 50 out of the
            // hero's 100 maximum.
            SpellConfig blast = Spell(Blast, SpellConfig.TriggerType.tapToLaunch, 3f);
            blast.energyCost = 50;
            blast.bounceNumber = 3;
            blast.attackRate = 3;
            var spells = new Dictionary<int, SpellConfig[]>
            {
                [Strike] = new[] { Spell(Strike, SpellConfig.TriggerType.attackToLaunch, 1f) },
                [Blast] = new[] { blast },
            };
            // Two points, (0, 0) and (100, 0.5); the same array is passed for all four table
            // parameters of Initiate.
            var table = new[] { new KeyValuePair<float, float>(0, 0), new KeyValuePair<float, float>(100, 0.5f) };
            ConfigsManager.Instance.Initiate(7, warriors, spells, new Dictionary<int, EquipConfig>(),
                new Dictionary<int, AttachmentConfig[]>(), new Dictionary<int, ArtifactConfig[]>(), new Dictionary<int, float[]>(),
                table, table, table, table, new Team[0], new Dictionary<int, SortedDictionary<int, int[]>>());
        }

        /// <summary>An army: its wall, then warriors of (type, column from the front, lane).</summary>
        public static ArmyInfo Army(params (int type, int x, int y)[] warriors)
        {
            var army = new ArmyInfo(500, null, new[] { HeroType });
            foreach (var w in warriors)
            {
                army.AddWarrior(WarriorInfo.Create(w.type, 0, 0, w.x, w.y));
            }
            return army;
        }

        /// <summary>
        /// Every warrior built here is 1 by 1 with hurtRate 1; its stats come only from the
        /// abilities passed in.
        /// </summary>
        static WarriorConfig Warrior(int id, WarriorCategory category, float speed, params Ability[] abilities)
        {
            return new WarriorConfig { ID = id, category = category, width = 1, height = 1, speed = speed, hurtRate = 1, configAbilities = abilities };
        }

        static SpellConfig Spell(int id, SpellConfig.TriggerType trigger, float cooldown)
        {
            // Both spells share these values: a 1.5 wave range, one attack time of (0.1, 0.4) and
            // a single damage effect.
            return new SpellConfig(id, 0)
            {
                triggerType = trigger,
                cloldDown = cooldown,
                waveRange = 1.5f,
                unWareTime = 0.5f,
                moveSpeed = 10,
                attackRate = 1,
                attackTimes = new[] { new SpellConfig.AttackTime(0.1f, 0.4f) },
                effectsConfig = new[] { new EffectConfig(EffectConfig.Modifier.damage) },
            };
        }
    }
}
