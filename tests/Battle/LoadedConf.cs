/*
 * Builds a small PBConf in the shape the server sends: one wall, one soldier, one hero, and two
 * skills, one launched on attack and one by tap. Create fills the five attribute mapping lists and
 * the power rank conf, then adds skill, warrior and hero skill entries that refer to one another
 * through the gid constants. Skill gives each skill one level with a single damage effect aimed at
 * its target.
 */
using com.zenmera.highlordserver.proto.config;

namespace Tests.Battle
{
    /// <summary>A PBConf the way the server sends it: a wall, a soldier, a hero and their two skills.</summary>
    static class LoadedConf
    {
        /// <summary>
        /// These gids tie the entries together: the soldier's level and the hero skill entry name
        /// Strike and Blast, and the hero skill entry's gid is Hero.
        /// </summary>
        public const int Wall = 11, Soldier = 12, Hero = 13, Strike = 201, Blast = 202;

        public static PBConf Create()
        {
            var conf = new PBConf { version = 3, attrMapping = new PBAttrMappingConf(), powerRankConf = new PBPowerRankConf { heroBase = 50 } };
            // Each of the five mapping lists gets the same two entries, 0 and 100.
            foreach (var list in new[] { conf.attrMapping.value, conf.attrMapping.shoot, conf.attrMapping.dodge, conf.attrMapping.critical, conf.attrMapping.tenacity })
            {
                list.AddRange(new[] { 0, 100 });
            }
            conf.skillConf.Add(Skill(Strike, PBTriggerType.attackToLaunch));
            conf.skillConf.Add(Skill(Blast, PBTriggerType.tapToLaunch));
            // The wall has no warriorLevel or hero section, unlike the soldier and hero below.
            conf.warriorConf.Add(new PBWarriorConf { gid = Wall, category = PBWarriorCategory.WALL, width = 1, height = 6 });
            var soldier = new PBWarriorConf { gid = Soldier, category = PBWarriorCategory.SOLDIER, width = 1, height = 1, moveSpeed = 1, hurtRate = 1 };
            soldier.warriorLevel.Add(new PBWarriorLevelConf { hp = 100, attack = 12, skill0 = Strike });
            conf.warriorConf.Add(soldier);
            conf.warriorConf.Add(new PBWarriorConf
            {
                gid = Hero, category = PBWarriorCategory.HERO, width = 1, height = 1, moveSpeed = 1, hurtRate = 1,
                hero = new PBHeroConf { baseHp = 300, hpGrow = 20, baseAttack = 20, attackGrow = 2, basePhysicalArmor = 4, physicalArmorGrow = 1, baseMagicArmor = 10, magicArmorGrow = 5, maxEnergy = 100, energyRestorePerSec = 25 },
            });
            // The hero's own skill0 is Strike, and its passive list holds Blast and then 0.
            var heroSkills = new PBHeroSkillConf { gid = Hero, skill0 = Strike };
            heroSkills.passiveSkill.AddRange(new[] { Blast, 0 });
            conf.heroSkillConf.Add(heroSkills);
            return conf;
        }

        static PBSkillConf Skill(int gid, PBTriggerType trigger)
        {
            // spellType is set equal to the gid, so Strike and Blast also differ in spellType;
            // only the trigger differs between the two skills otherwise.
            var skill = new PBSkillConf { gid = gid, spellType = gid, triggerTypeEnum = trigger, cooldown = 1, triggerPossibility = 1, energeCost = 50, weaponSpeed = 10, attackDoTime = 0.1f, attackTotalTime = 0.4f };
            var level = new PBSkillLevelConf { affectWidth = 1.5f, affectHeight = 0.5f, weaponsCount = 1, attackRate = 1 };
            level.effects.Add(new PBSkillEffectConf { modifierEnum = PBSkillEffectConf.PBModifier.damage, targetSelectorEnum = PBSkillEffectConf.PBTargetSelector.target });
            skill.levelConfs.Add(level);
            return skill;
        }
    }
}
