/*
 * Static helpers that read the current game's data systems and configuration to answer questions
 * about one hero: whether it can evolve now, whether any of its four skills can be upgraded, and
 * what its equipment, gems and artifact are, packed into flat arrays for a HeroInfo. Each method
 * looks up the data systems it needs through App.CurGame on every call and keeps no state of its
 * own.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.GameEvent;

namespace LittleEmpire2.GameLogic
{
    static class GameLogicUtil
    {
        /// <summary>
        /// Returns true only when every evolve cost in the hero's configuration is covered: the
        /// honor, the count of its soul fragment (sfId), and each entry of otherEvolveCosts. It
        /// returns false at the first shortfall or for an unknown hero id. Example: a costHonor of
        /// 100 with 80 honor on hand returns false before souls are checked.
        /// </summary>
        public static bool IsHeroCanEvolve(long hid)
        {
            DataSysWarrior dsw = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            DataSysItem dsi = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;

            PBViewHero hero = dsw.GetHero(hid);
            if (hero == null)
                return false;
            float heroHonor = dsi.GetCurHonorCount();   
            PBWarriorConf heroConfig = App.CurGame.ConfigManager.GetHeroConf(hero);
            var thisNeedHonor = heroConfig.hero.costHonor;
            if (heroHonor < thisNeedHonor)
            {
                return false;
            }

            // A hero with no soul record counts as having zero, so any positive evolveSfCount
            // fails.
            float haveSoulCount = 0;
            if (dsw.GetSoul(heroConfig.hero.sfId) != null)
            {
                haveSoulCount = dsw.GetSoul(heroConfig.hero.sfId).count;
            }
            float needSoulCount = heroConfig.hero.evolveSfCount;
            if (haveSoulCount < needSoulCount)
            {
                return false;
            }

            // An empty otherEvolveCosts list adds no requirement.
            for (int i = 0; i < heroConfig.hero.otherEvolveCosts.Count; i++)
            {
                int otherNeedCount = heroConfig.hero.otherEvolveCosts[i].count;
                // The owned count for each extra cost comes from UIUtils by cost type, not from
                // the item data system used for honor.
                int otherHaveCount = UIUtils.GetHeroAdvItemCount(heroConfig.hero.otherEvolveCosts[i].type);
                if (otherHaveCount < otherNeedCount)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true as soon as one of the hero's four skills can be upgraded with the hero's
        /// current skill points and the player's gold; both must cover the cost. Skills whose id
        /// has no configuration are ignored, and an unknown hero id gives false.
        /// </summary>
        public static bool IsHeroHaveSkillCanLevelUp(long hid)
        {
            DataSysWarrior dsw = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            DataSysUser dsu = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

            PBViewHero hero = dsw.GetHero(hid);
            if (hero == null)
                return false;
            var skillPoint = hero.skillPoint;
            var gold = dsu.MainUser.gold;
            // The four skill ids and levels are copied into parallel lists so one loop can check
            // them by index.
            List<int> skillGids = new List<int>();
            List<int> skillLevels = new List<int>();
            skillGids.Add(hero.skill1Gid);
            skillLevels.Add(hero.skill1Level);
            skillGids.Add(hero.skill2Gid);
            skillLevels.Add(hero.skill2Level);
            skillGids.Add(hero.skill3Gid);
            skillLevels.Add(hero.skill3Level);
            skillGids.Add(hero.skill4Gid);
            skillLevels.Add(hero.skill4Level);
            for (int i = 0; i < 4; i++)
            {
                var skillConf = App.CurGame.ConfigManager.GetSkillConf(skillGids[i]);
                if (skillConf == null)
                    continue;
                // The current level indexes levelConfs directly, so that entry holds the cost of
                // the next upgrade; a skill already at its last level has no next one and is skipped.
                if (skillLevels[i] + 1 >= skillConf.levelConfs.Count)
                    continue;
                // Example: with five levelConfs and a skill at level 3, entry 3 is read. With 10
                // skill points and 500 gold against costItemCount 8 and costGold 600, the gold
                // check fails, so the loop moves on to the next skill.
                if (skillPoint >= skillConf.levelConfs[skillLevels[i]].costItemCount && gold >= skillConf.levelConfs[skillLevels[i]].costGold)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a HeroInfo from the hero's gid, level and star plus three flat int arrays. Equips
        /// holds a gid and level pair for each worn item, in the order weapon, armet, left
        /// decoration, right decoration, cloth. Gems holds a triple of equip gid, slot gid and 0
        /// for each slot gid above zero. Artifacts holds the artifact's gid and level. An item id
        /// of zero means the slot is empty and adds nothing.
        /// </summary>
        public static VALRORIO.Data.HeroInfo CreateHeroInfo(PBViewHero h)
        {
            var heroInfo = new VALRORIO.Data.HeroInfo(h.gid, h.level, h.star);

            DataSysItem dsi = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            List<int> equipItemIds = new List<int>();
            List<int> artifactIds = new List<int>();
            List<int> enchantIds = new List<int>();
            // Example: a weapon with gid 10 at level 3, with 7 in slot0 and 9 in slot2, adds 10, 3
            // to Equips and 10, 7, 0, 10, 9, 0 to Gems.
            if (h.weaponId != 0)
            {
                // The equip is fetched by the hero's item id, but the arrays record its gid and
                // level, not that id.
                var weapon = dsi.GetEquip(h.weaponId);
                equipItemIds.Add(weapon.gid);
                equipItemIds.Add(weapon.level);
                if (weapon.slot0Gid > 0)
                {
                    enchantIds.Add(weapon.gid);
                    enchantIds.Add(weapon.slot0Gid);
                    enchantIds.Add(0);
                }
                if (weapon.slot1Gid > 0)
                {
                    enchantIds.Add(weapon.gid);
                    enchantIds.Add(weapon.slot1Gid);
                    enchantIds.Add(0);
                }
                if (weapon.slot2Gid > 0)
                {
                    enchantIds.Add(weapon.gid);
                    enchantIds.Add(weapon.slot2Gid);
                    enchantIds.Add(0);
                }
                if (weapon.slot3Gid > 0)
                {
                    enchantIds.Add(weapon.gid);
                    enchantIds.Add(weapon.slot3Gid);
                    enchantIds.Add(0);
                }
                if (weapon.slot4Gid > 0)
                {
                    enchantIds.Add(weapon.gid);
                    enchantIds.Add(weapon.slot4Gid);
                    enchantIds.Add(0);
                }
                if (weapon.slot5Gid > 0)
                {
                    enchantIds.Add(weapon.gid);
                    enchantIds.Add(weapon.slot5Gid);
                    enchantIds.Add(0);
                }
            }

            // The other four equipment slots repeat the weapon's steps, so each appends its pair
            // and gem triples after those of the slots before it.
            if (h.armetId != 0)
            {
                var armet = dsi.GetEquip(h.armetId);
                equipItemIds.Add(armet.gid);
                equipItemIds.Add(armet.level);
                if (armet.slot0Gid > 0)
                {
                    enchantIds.Add(armet.gid);
                    enchantIds.Add(armet.slot0Gid);
                    enchantIds.Add(0);
                }
                if (armet.slot1Gid > 0)
                {
                    enchantIds.Add(armet.gid);
                    enchantIds.Add(armet.slot1Gid);
                    enchantIds.Add(0);
                }
                if (armet.slot2Gid > 0)
                {
                    enchantIds.Add(armet.gid);
                    enchantIds.Add(armet.slot2Gid);
                    enchantIds.Add(0);
                }
                if (armet.slot3Gid > 0)
                {
                    enchantIds.Add(armet.gid);
                    enchantIds.Add(armet.slot3Gid);
                    enchantIds.Add(0);
                }
                if (armet.slot4Gid > 0)
                {
                    enchantIds.Add(armet.gid);
                    enchantIds.Add(armet.slot4Gid);
                    enchantIds.Add(0);
                }
                if (armet.slot5Gid > 0)
                {
                    enchantIds.Add(armet.gid);
                    enchantIds.Add(armet.slot5Gid);
                    enchantIds.Add(0);
                }
            }

            if (h.decorationLeftId != 0)
            {
                var decorationLeft = dsi.GetEquip(h.decorationLeftId);
                equipItemIds.Add(decorationLeft.gid);
                equipItemIds.Add(decorationLeft.level);
                if (decorationLeft.slot0Gid > 0)
                {
                    enchantIds.Add(decorationLeft.gid);
                    enchantIds.Add(decorationLeft.slot0Gid);
                    enchantIds.Add(0);
                }
                if (decorationLeft.slot1Gid > 0)
                {
                    enchantIds.Add(decorationLeft.gid);
                    enchantIds.Add(decorationLeft.slot1Gid);
                    enchantIds.Add(0);
                }
                if (decorationLeft.slot2Gid > 0)
                {
                    enchantIds.Add(decorationLeft.gid);
                    enchantIds.Add(decorationLeft.slot2Gid);
                    enchantIds.Add(0);
                }
                if (decorationLeft.slot3Gid > 0)
                {
                    enchantIds.Add(decorationLeft.gid);
                    enchantIds.Add(decorationLeft.slot3Gid);
                    enchantIds.Add(0);
                }
                if (decorationLeft.slot4Gid > 0)
                {
                    enchantIds.Add(decorationLeft.gid);
                    enchantIds.Add(decorationLeft.slot4Gid);
                    enchantIds.Add(0);
                }
                if (decorationLeft.slot5Gid > 0)
                {
                    enchantIds.Add(decorationLeft.gid);
                    enchantIds.Add(decorationLeft.slot5Gid);
                    enchantIds.Add(0);
                }
            }

            if (h.decorationRightId != 0)
            {
                var decorationRight = dsi.GetEquip(h.decorationRightId);
                equipItemIds.Add(decorationRight.gid);
                equipItemIds.Add(decorationRight.level);
                if (decorationRight.slot0Gid > 0)
                {
                    enchantIds.Add(decorationRight.gid);
                    enchantIds.Add(decorationRight.slot0Gid);
                    enchantIds.Add(0);
                }
                if (decorationRight.slot1Gid > 0)
                {
                    enchantIds.Add(decorationRight.gid);
                    enchantIds.Add(decorationRight.slot1Gid);
                    enchantIds.Add(0);
                }
                if (decorationRight.slot2Gid > 0)
                {
                    enchantIds.Add(decorationRight.gid);
                    enchantIds.Add(decorationRight.slot2Gid);
                    enchantIds.Add(0);
                }
                if (decorationRight.slot3Gid > 0)
                {
                    enchantIds.Add(decorationRight.gid);
                    enchantIds.Add(decorationRight.slot3Gid);
                    enchantIds.Add(0);
                }
                if (decorationRight.slot4Gid > 0)
                {
                    enchantIds.Add(decorationRight.gid);
                    enchantIds.Add(decorationRight.slot4Gid);
                    enchantIds.Add(0);
                }
                if (decorationRight.slot5Gid > 0)
                {
                    enchantIds.Add(decorationRight.gid);
                    enchantIds.Add(decorationRight.slot5Gid);
                    enchantIds.Add(0);
                }
            }

            if (h.clothId != 0)
            {
                var cloth = dsi.GetEquip(h.clothId);
                equipItemIds.Add(cloth.gid);
                equipItemIds.Add(cloth.level);
                if (cloth.slot0Gid > 0)
                {
                    enchantIds.Add(cloth.gid);
                    enchantIds.Add(cloth.slot0Gid);
                    enchantIds.Add(0);
                }
                if (cloth.slot1Gid > 0)
                {
                    enchantIds.Add(cloth.gid);
                    enchantIds.Add(cloth.slot1Gid);
                    enchantIds.Add(0);
                }
                if (cloth.slot2Gid > 0)
                {
                    enchantIds.Add(cloth.gid);
                    enchantIds.Add(cloth.slot2Gid);
                    enchantIds.Add(0);
                }
                if (cloth.slot3Gid > 0)
                {
                    enchantIds.Add(cloth.gid);
                    enchantIds.Add(cloth.slot3Gid);
                    enchantIds.Add(0);
                }
                if (cloth.slot4Gid > 0)
                {
                    enchantIds.Add(cloth.gid);
                    enchantIds.Add(cloth.slot4Gid);
                    enchantIds.Add(0);
                }
                if (cloth.slot5Gid > 0)
                {
                    enchantIds.Add(cloth.gid);
                    enchantIds.Add(cloth.slot5Gid);
                    enchantIds.Add(0);
                }
            }

            // The artifact is looked up in the user data system, not in the item data system used
            // for equipment.
            if (h.artifactId != 0)
            {
                PBViewHeroArtifact artifact = null;
                DataSysUser dsu = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                artifact = dsu.GetArtifactByID(h.artifactId);
                artifactIds.Add(artifact.gid);
                artifactIds.Add(artifact.level);
            }

            // The arrays stay empty rather than null when the hero wears nothing.
            heroInfo.Equips = equipItemIds.ToArray();
            heroInfo.Artifacts = artifactIds.ToArray();
            heroInfo.Gems = enchantIds.ToArray();

            return heroInfo;
        }
    }
}
