/*
 * Drives the battle engine through BattleManager. Armies built with the TinyBattle helpers fight
 * to the end, a fight with taps is encoded, decoded and replayed, and config objects fetched from
 * the ConfigsManager and PowerRankManager singletons are edited in place before a fight. From
 * these the tests check warrior stats, bounces, branch spells, power rank and loaded protobuf
 * configuration. Each test either calls FightToEnd, or calls PrepareFight or PrepareReplay, then
 * Fight, then steps with Update or UpdateToEnd.
 */
using System.Linq;
using com.zenmera.highlordserver.proto.config;
using VALRORIO;
using VALRORIO.Configs;
using VALRORIO.Data;
using VALRORIO.Highlord;
using VALRORIO.Utils;
using Xunit;
using static Tests.Battle.TinyBattle;

namespace Tests.Battle
{
    /// <summary>The engine keeps its configuration in singletons, so these run one at a time.</summary>
    [Collection("Battle")]
    public class BattleTests
    {
        public BattleTests()
        {
            // xUnit builds a new instance for each fact, so this runs before every test, ahead of
            // any edits that test makes to the config objects.
            Configure();
        }

        [Fact]
        public void StrongerArmyWinsAndTheDeadAreCounted()
        {
            var left = Army((Soldier, 0, 1), (Soldier, 0, 2), (Soldier, 1, 2), (HeroType, 2, 3));
            var right = Army((Soldier, 0, 1), (Soldier, 8, 4));

            // FightToEnd prepares, starts and runs the battle in one call. The six constructor
            // arguments are the same in every test here, so the results differ only by armies and
            // config.
            BattleResult result = new BattleManager(0.62f, 6, 7, 2, 0, 0).FightToEnd(left, right, BattleMode.PVE);

            Assert.True(result.isVictory);
            Assert.Equal(2, result.enemyDeaths.Count);
            // Each of the four left warriors must be listed once, as dead or as a survivor,
            // whatever the split.
            Assert.Equal(4, result.selfDeaths.Count + result.selfSurvival.Count);
        }

        [Fact]
        public void PlaybackEncodedAndDecodedReplaysTheTapsToTheSameEnd()
        {
            var battle = new BattleManager(0.62f, 6, 7, 2, 0, 0);
            // Preparing and starting by hand, then stepping Update, lets the test act between
            // frames, which a single FightToEnd call gives no chance to do.
            battle.PrepareFight(Army((Soldier, 0, 1), (HeroType, 0, 3), (HeroType, 1, 4)), Army((Soldier, 0, 1), (HeroType, 0, 3), (Soldier, 0, 5)), BattleMode.PVE);
            battle.Fight();
            // GetLeftHero(1) is the hero this test taps for, and the same index is read again on
            // the replay.
            Hero second = battle.GetLeftHero(1);
            int casts = 0;
            second.Ultimate.Trigged += () => casts++;
            while (!battle.isFinished)
            {
                battle.Update(0.1f);
                // Each frame a cast failure is seen, the test taps Blast for the hero, so the
                // recorded playback holds player taps that the replay has to reproduce.
                if (second.Ultimate.CastFailure > 0)
                {
                    second.PostTapSpell(Blast);
                }
            }

            // Going through Encode and Decode means the replay sees only what survives
            // serialization, not the live battle's objects.
            Playback playback = PlaybackUtils.Decode(PlaybackUtils.Encode(battle.GetPlayback()));
            var replay = new BattleManager(0.62f, 6, 7, 2, 0, 0);
            replay.PrepareReplay(playback, false);
            int replayed = 0;
            // The handler is attached before Fight, so no replayed cast is missed.
            replay.GetLeftHero(1).Ultimate.Trigged += () => replayed++;
            replay.Fight();
            BattleResult result = replay.UpdateToEnd();

            // Requiring at least one cast keeps the equality below from passing with zero on both
            // sides.
            Assert.True(casts > 0);
            Assert.Equal(casts, replayed);
            Assert.Equal(battle.frameCount, replay.frameCount);
            Assert.Equal(battle.battleResult.result, result.result);
        }

        [Fact]
        public void AWarriorWhoseConfigListsNoAbilitiesTakesItsFormulaStats()
        {
            WarriorConfig soldier = ConfigsManager.Instance.GetWarriorConfig(Soldier, 0);
            // With configAbilities null, the warrior's stats come from upgradeHPScale and atk: max
            // and current hp both 80, attack 9.
            soldier.configAbilities = null;
            soldier.upgradeHPScale = 80;
            soldier.atk = 9;

            Warrior warrior = ArmyHelper.CreateWarrior(WarriorInfo.Create(Soldier, 0, 0, 1), Army(), 1, false);

            Assert.Equal((80f, 80f, 9f), (warrior.MaxHp, warrior.Hp, warrior.GetAbility(AbilityType.attack)));
        }

        [Fact]
        public void MissedTimeGoalTurnsAWinIntoALoss()
        {
            var left = Army((Soldier, 0, 1), (Soldier, 0, 2), (HeroType, 2, 3));
            // A Timeout constraint of 5 on the left army ends the battle at 5 seconds of battle
            // time and counts it as a loss; the time is checked to one decimal place.
            left.battleConstrains = new BattleConstrains(new[] { new BattleConstrain(BattleConstrain.Type.Timeout, 5) });
            var battle = new BattleManager(0.62f, 6, 7, 2, 0, 0);

            BattleResult result = battle.FightToEnd(left, Army((Soldier, 0, 1)), BattleMode.PVE);

            Assert.Equal(BattleResult.FightResultType.lose, result.result);
            Assert.Equal(5f, battle.battleTime, 1);
        }

        [Fact]
        public void ABouncedStrikeHitsTheNextEnemyWithItsBouncePower()
        {
            SpellConfig strike = ConfigsManager.Instance.GetSpellConfig(Strike, 0);
            // One bounce at half power within radius 5, so each Strike can reach a second enemy.
            strike.bounceCount = 1;
            strike.bouncePower = 0.5f;
            strike.bounceRadius = 5;
            var battle = new BattleManager(0.62f, 6, 7, 2, 0, 0);
            var hits = new System.Collections.Generic.List<float>();
            // Subscribing before the fight hooks each warrior as the engine adds it; only enemies'
            // theory damage is recorded.
            battle.OnAddWarrior += w =>
            {
                if (!w.isOwnSide) w.OnTheoryDamage += (source, spell, damage, type) => hits.Add(damage);
            };

            battle.FightToEnd(Army((Soldier, 0, 1)), Army((Soldier, 0, 1), (Soldier, 1, 1)), BattleMode.PVE);

            // Each strike hits the front soldier in full, then the one behind it at half, and no less.
            Assert.Equal(hits.Max() / 2, hits.Min());
        }

        [Fact]
        public void ABranchOnTheCastersEvasionCastsInPlaceOfHisStrike()
        {
            WarriorConfig soldier = ConfigsManager.Instance.GetWarriorConfig(Soldier, 0);
            // A miss ability of 50 makes the condition below true, since the source's miss percent
            // is then bigger than 0.
            soldier.configAbilities = soldier.configAbilities.Append(new Ability(AbilityType.miss, 50)).ToArray();
            var evasive = new Conditions { cs = new[] { new Condition(new SourceAttrPercentGetter(AbilityType.miss), new FixValueGetter(0), Condition.Comparator.bigger) } };
            // Strike's branch swaps in Blast when the condition holds, so Blast's id shows up
            // among the spells that damage the enemy.
            ConfigsManager.Instance.GetSpellConfig(Strike, 0).branchSpells = new[] { new SpellConfig.BranchSpellConfig { conditions = evasive, newSpellID = Blast } };
            var battle = new BattleManager(0.62f, 6, 7, 2, 0, 0);
            var spells = new System.Collections.Generic.HashSet<int>();
            battle.OnAddWarrior += w =>
            {
                if (!w.isOwnSide) w.OnTheoryDamage += (source, spell, damage, type) => spells.Add(spell);
            };

            battle.FightToEnd(Army((Soldier, 0, 1)), Army((Soldier, 0, 1)), BattleMode.PVE);

            Assert.Contains(Blast, spells);
        }

        [Fact]
        public void PowerRankAddsSoldiersAndTheHerosLevelStarsAndSpells()
        {
            var conf = new PowerRankConf { heroBase = 100, heroLevelScale = 10, heroHpScale = 10, heroSpellScales = new[] { 1f, 2f } };
            conf.AddSoldierConf(Soldier, new[] { 5f, 6f });
            // The conf is set on the same singleton whose Compute is called below.
            PowerRankManager.Instance.gem = conf;
            var army = Army((Soldier, 0, 1), (Soldier, 1, 1));
            var hero = (HeroInfo)WarriorInfo.Create(HeroType, 3, 0, 0, 2);
            hero.Spells = new[] { Blast, 1 };
            army.AddWarrior(hero);

            // 5 + 5 for the soldiers; 100 + 10 * 3 for level 3, 10 * 2 for two stars, 2 * (1 + 1) for the spell in slot 1.
            Assert.Equal(164f, PowerRankManager.Instance.Compute(army), 3);
        }

        [Fact]
        public void LoadedConfGivesTheHerosStatsAndSpellsAndABattleToFight()
        {
            // Loads the protobuf conf through ConfigsLoader, so the lookups and the battle that
            // follow use the LoadedConf ids.
            new ConfigsLoader().Load(LoadedConf.Create());
            // CreateSingle builds the hero on its own, outside any army, so its stats and spells
            // can be read.
            Warrior hero = ArmyHelper.CreateSingle((HeroInfo)WarriorInfo.Create(LoadedConf.Hero, 2, 0));
            var left = new ArmyInfo(500, null, null);
            left.AddWarrior(WarriorInfo.Create(LoadedConf.Soldier, 0, 0, 0, 1));
            left.AddWarrior(WarriorInfo.Create(LoadedConf.Hero, 1, 0, 0, 3));
            var right = new ArmyInfo(500, null, null);
            right.AddWarrior(WarriorInfo.Create(LoadedConf.Soldier, 0, 0, 0, 1));

            BattleResult result = new BattleManager(0.62f, 6, 7, 2, 0, 0).FightToEnd(left, right, BattleMode.PVP);

            // Base plus twice the growth: 300 + 2 * 20 hp and 10 + 2 * 5 magic armor.
            var abilities = hero.Abilities.ToDictionary(a => a.abilityType, a => a.value);
            Assert.Equal((340f, 20f), (abilities[AbilityType.hp], abilities[AbilityType.magicArmor]));
            // The spells come out in order, Strike before Blast.
            Assert.Equal(new[] { LoadedConf.Strike, LoadedConf.Blast }, hero.Spells.Select(s => s.SpellType));
            Assert.True(result.isVictory);
        }

        [Fact]
        public void LoadedSkillInfoIsReadInThreesForHeroesAndInFoursForMonsters()
        {
            const int Monster = 14;
            PBConf conf = LoadedConf.Create();
            // A hero's skill info comes in threes, a monster's in fours, each starting with the skill id.
            conf.heroSkillConf[0].skillinfo.AddRange(new[] { LoadedConf.Strike, 1, 0, LoadedConf.Blast, 1, 1 });
            conf.warriorConf.Add(new PBWarriorConf { gid = Monster, category = PBWarriorCategory.MONSTER, width = 1, height = 1, hero = new PBHeroConf { baseHp = 300 } });
            var monsterSkills = new PBHeroSkillConf { gid = Monster, skill0 = LoadedConf.Strike };
            // Four entries: one skill, Blast, followed by its three numbers.
            monsterSkills.skillinfo.AddRange(new[] { LoadedConf.Blast, 1, 1, 0 });
            conf.monsterSkillConf.Add(monsterSkills);

            new ConfigsLoader().Load(conf);

            // Read in threes, the six added hero numbers give Strike and Blast as the last two
            // ids. Read in fours, Blast would fall as a fourth entry and not as an id.
            Assert.Equal(new[] { LoadedConf.Strike, LoadedConf.Strike, LoadedConf.Blast }, ConfigsManager.Instance.GetHeroConfig(LoadedConf.Hero, 0).spellIDs);
        }
    }
}
