/*
 * Keeps the player's heroes keyed by id, soul fragments keyed by gid, and the army snapshot, and
 * answers hero, soul and soldier queries for the game logic. Server view objects enter through the
 * Add, Update and Set methods. The bulk Update methods clear the store first, and UpdateSouls also
 * raises a building-indicator event based on NeedShowRedMarkSoul. Several queries read the user
 * data system's MainUser hero and fragment lists instead of these dictionaries, so their answers
 * follow those lists, not what was added here. Experience growth combines a cumulative level table
 * from the config manager with a cap at the main user's level.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    using com.zenmera.highlordserver.proto.config;
    using com.zenmera.highlordserver.proto.view;
    using LittleEmpire2.GameLogic.Conf.Extension;
    using LittleEmpire2.GameLogic.DataSystem.Extension;
    using LittleEmpire2.GameLogic.GameEvent;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class DataSysWarrior : DataSys
    {
        /// <summary>
        /// Keyed by hero id, while the lookups by gid or by soul scan the values one by one.
        /// </summary>
        private Dictionary<long, PBViewHero> heroDic;
        private Dictionary<int, PBViewSoulFragment> soulDic;
        /// <summary>
        /// Replaced whole by SetArmy, which accepts null; the soldier queries then return 0.
        /// </summary>
        private PBViewArmy army;

        public DataSysWarrior(int sysId) : base(sysId)
        {
            this.heroDic = new Dictionary<long, PBViewHero>();
            this.soulDic = new Dictionary<int, PBViewSoulFragment>();
            this.army = new PBViewArmy();
        }

        /// <summary>
        /// Spends exp one level at a time, and each pass takes the span needed for the current
        /// level from GetHeroExpByLv. If the exp covers it and the hero is below the main user's
        /// level, the hero levels up, xp resets to 0 and the rest carries on. At the main user's
        /// level, xp is pinned to the span and the leftover is dropped, which is the state
        /// IsHeroFullExp tests. Example with spans 150 at level 2 and 200 at level 3: level 2, xp
        /// 100, exp 80 gives level 3, exp 30, then xp 30.
        /// </summary>
        public void AddHeroExp(PBViewHero hero, int exp)
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Zero or negative exp leaves the hero untouched.
            while (exp > 0)
            {
                int heroExpByLv = this.GetHeroExpByLv(hero.level);
                if ((hero.xp + exp) >= heroExpByLv)
                {
                    if (hero.level == user.MainUser.level)
                    {
                        hero.xp = heroExpByLv;
                        exp = 0;
                    }
                    else
                    {
                        hero.level++;
                        exp -= heroExpByLv - hero.xp;
                        hero.xp = 0;
                    }
                }
                else
                {
                    hero.xp += exp;
                    exp = 0;
                }
            }
        }

        /// <summary>
        /// Never overwrites: a hero whose id is already stored is logged and dropped, and
        /// UpdateHero is the replacing path.
        /// </summary>
        public void AddHero(PBViewHero hero)
        {
            if (!this.heroDic.ContainsKey(hero.id))
            {
                this.heroDic.Add(hero.id, hero);
            }
            else
            {
                Logger.Log("hero add failed, hero already in dic.");
            }
        }

        /// <summary>
        /// Unlike AddHero, a repeated gid replaces the stored fragment, so this method and
        /// UpdateSoul behave alike.
        /// </summary>
        public void AddSoul(PBViewSoulFragment soul)
        {
            if (!this.soulDic.ContainsKey(soul.gid))
            {
                this.soulDic.Add(soul.gid, soul);
            }
            else
            {
                this.soulDic[soul.gid] = soul;
            }
        }

        /// <summary>
        /// Orders heroes by pos ascending, with equal pos reported as equal; GetHeroPosSortedDic
        /// sorts with it.
        /// </summary>
        private int DefaultComparator(PBViewHero a, PBViewHero b)
        {
            if (a.pos == b.pos)
            {
                return 0;
            }
            if (a.pos > b.pos)
            {
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// Collects the distinct gids of stored heroes with heroState 1, the same state
        /// GetHeroPosInBattle and IsHeroActive test. It returns an empty array when none match.
        /// </summary>
        public int[] GetAllOnFightHeroGid()
        {
            List<int> list = new List<int>();
            foreach (PBViewHero hero in this.heroDic.Values)
            {
                if ((hero.heroState == 1) && !list.Contains(hero.gid))
                {
                    list.Add(hero.gid);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Same scan as GetAllOnFightHeroGid, but for heroState 0; a hero in any other state
        /// appears in neither array.
        /// </summary>
        public int[] GetAllOnHomeHeroGid()
        {
            List<int> list = new List<int>();
            foreach (PBViewHero hero in this.heroDic.Values)
            {
                if ((hero.heroState == 0) && !list.Contains(hero.gid))
                {
                    list.Add(hero.gid);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// The config holds cumulative xp per level, so the span for a level is its total minus the
        /// previous level's. With totals 100 at level 1 and 250 at level 2, level 2 needs 150. With
        /// no previous entry the level's own total is used, and with no entry for the level
        /// int.MaxValue is returned as the threshold.
        /// </summary>
        public int GetHeroExpByLv(int level)
        {
            PBHeroLevelConf heroLevelConf = App.CurGame.ConfigManager.GetHeroLevelConf(level);
            PBHeroLevelConf previousLevelConf = App.CurGame.ConfigManager.GetHeroLevelConf(level - 1);
            if (previousLevelConf == null)
            {
                return ((heroLevelConf == null) ? 0x7fffffff : heroLevelConf.xp);
            }
            if (heroLevelConf == null)
            {
                return 0x7fffffff;
            }
            return (heroLevelConf.xp - previousLevelConf.xp);
        }

        /// <summary>
        /// Returns a flat array of pairs, each an unlocked skill id followed by 0, so there are two
        /// entries per skill whose required star the hero has reached.
        /// </summary>
        public int[] GetHeroSpells(PBViewHero hero)
        {
            List<int> list = new List<int>();
            PBHeroSkillConf heroSkillConf = App.CurGame.ConfigManager.GetHeroSkillConf(hero.gid);
            // skillinfo is read in triples: skill id, one unused field, then the star that opens the
            // skill at i + 2. Its length is assumed to be a multiple of 3.
            for (int i = 0; i < heroSkillConf.skillinfo.Count; i += 3)
            {
                if (hero.star >= heroSkillConf.skillinfo[i + 2])
                {
                    list.Add(heroSkillConf.skillinfo[i]);
                    list.Add(0);
                }
            }
            return list.ToArray();
        }

        public void SetArmy(PBViewArmy newArmy)
        {
            this.army = newArmy;
        }

        /// <summary>
        /// compositeId selects an artifact conf. The result is true only when the user holds an
        /// artifact under hero.artifactId and that artifact's gid equals the conf's itemId.
        /// </summary>
        public bool IsActiveCompositeId(PBViewHero hero, int compositeId)
        {
            bool isActive = false;
            PBHeroArtifactConf heroArtifactConf = App.CurGame.ConfigManager.GetHeroArtifactConf(compositeId);
            PBViewHeroArtifact artifactByID = null;
            DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            artifactByID = user.GetArtifactByID(hero.artifactId);
            if ((artifactByID != null) && (artifactByID.gid == heroArtifactConf.itemId))
            {
                isActive = true;
            }
            return isActive;
        }

        /// <summary>
        /// True only when every hero gid in the team conf passes IsHeroActive; a team listing no
        /// heroes yields true.
        /// </summary>
        public bool IsActiveTeamId(PBViewHero hero, int teamId)
        {
            bool allActive = true;
            foreach (int heroGid in App.CurGame.ConfigManager.GetHeroTeamConf(teamId).heroId)
            {
                if (!this.IsHeroActive(heroGid))
                {
                    allActive = false;
                    break;
                }
            }
            return allActive;
        }

        /// <summary>
        /// Searches the main user's hero list, not the stored dictionary, for a hero of this gid in
        /// state 1.
        /// </summary>
        public bool IsHeroActive(int heroGid)
        {
            bool isActive = false;
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            foreach (PBViewHero hero in user.MainUser.heroes)
            {
                if ((hero.heroState == 1) && (hero.gid == heroGid))
                {
                    isActive = true;
                    break;
                }
            }
            return isActive;
        }

        /// <summary>
        /// True when the hero is at the main user's level and its xp equals the full span for that
        /// level, which is exactly where AddHeroExp stops.
        /// </summary>
        public bool IsHeroFullExp(PBViewHero hero)
        {
            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            return ((hero.level == user.MainUser.level) && (this.GetHeroExpByLv(hero.level) == hero.xp));
        }

        /// <summary>
        /// Looks the hero up by id first; GetHero gives null for an unknown id, and that value is
        /// passed on as it is.
        /// </summary>
        public bool IsHeroFullExp(long heroId)
        {
            PBViewHero hero = this.GetHero(heroId);
            return this.IsHeroFullExp(hero);
        }

        /// <summary>
        /// Linear scan of the stored values by id, returning null when none matches.
        /// </summary>
        public PBViewHero GetHero(long heroId)
        {
            foreach (PBViewHero local in this.heroDic.Values)
            {
                if (local.id == heroId)
                {
                    return local;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first stored hero whose hero conf has this soul fragment id as sfId, or
        /// null.
        /// </summary>
        public PBViewHero GetHeroBySoulID(int soulId)
        {
            foreach (PBViewHero local in this.heroDic.Values)
            {
                PBWarriorConf conf = App.CurGame.ConfigManager.GetHeroConf(local);
                if (conf.hero.sfId == soulId)
                {
                    return local;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new dictionary from the main user's hero list on every call; Dictionary.Add
        /// throws if that list holds the same id twice.
        /// </summary>
        public Dictionary<long, PBViewHero> GetHeroDic()
        {
            Dictionary<long, PBViewHero> dictionary = new Dictionary<long, PBViewHero>();
            DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            foreach (PBViewHero hero in user.MainUser.heroes)
            {
                dictionary.Add(hero.id, hero);
            }
            return dictionary;
        }

        /// <summary>
        /// Returns the first stored hero with this gid in enumeration order, or null when there is
        /// none.
        /// </summary>
        public PBViewHero GetHeroWithSameGid(int gid)
        {
            foreach (PBViewHero local in this.heroDic.Values)
            {
                if (local.gid == gid)
                {
                    return local;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the hero's pos only for a known hero in state 1, and -1 otherwise.
        /// </summary>
        public int GetHeroPosInBattle(long heroId)
        {
            int pos = -1;
            PBViewHero hero = this.GetHero(heroId);
            if ((hero != null) && (hero.heroState == 1))
            {
                pos = hero.pos;
            }
            return pos;
        }

        /// <summary>
        /// Sorts the main user's hero list in place by pos, so that list stays reordered after the
        /// call, then copies it into a new dictionary keyed by id.
        /// </summary>
        public Dictionary<long, PBViewHero> GetHeroPosSortedDic()
        {
            Dictionary<long, PBViewHero> dictionary = new Dictionary<long, PBViewHero>();
            DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            user.MainUser.heroes.Sort(this.DefaultComparator);
            foreach (PBViewHero hero in user.MainUser.heroes)
            {
                dictionary.Add(hero.id, hero);
            }
            return dictionary;
        }

        public PBViewSoulFragment GetSoul(int gid)
        {
            if (this.soulDic.ContainsKey(gid))
            {
                return this.soulDic[gid];
            }
            return null;
        }

        /// <summary>
        /// Built fresh from the main user's fragment list, keyed by gid; a repeated gid there makes
        /// Dictionary.Add throw.
        /// </summary>
        public Dictionary<int, PBViewSoulFragment> GetSoulDic()
        {
            Dictionary<int, PBViewSoulFragment> dictionary = new Dictionary<int, PBViewSoulFragment>();
            DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            foreach (PBViewSoulFragment fragment in user.MainUser.soulFragments)
            {
                dictionary.Add(fragment.gid, fragment);
            }
            return dictionary;
        }

        /// <summary>
        /// Scans every soldier entry, and if a type appears more than once the last count wins.
        /// Returns 0 when the army is null or the type is absent.
        /// </summary>
        public int GetSoldierCount(int type)
        {
            int soldierCount = 0;
            if (this.army == null)
            {
                return soldierCount;
            }
            foreach (PBViewArmy.PBViewArmySoldierCount count in this.army.soldiers)
            {
                if (count.type == type)
                {
                    soldierCount = count.count;
                }
            }
            return soldierCount;
        }

        /// <summary>
        /// Same rule as GetSoldierCount, applied to soldierLevel; the empty-list check returns the
        /// same 0 the loop would.
        /// </summary>
        public int GetSoldierProductLevel(int type)
        {
            int productLevel = 0;
            if (this.army == null)
            {
                return productLevel;
            }
            if (this.army.soldierLevel.Count == 0)
            {
                return productLevel;
            }
            foreach (PBViewArmy.PBViewArmySoldierLevel level in this.army.soldierLevel)
            {
                if (level.type == type)
                {
                    productLevel = level.level;
                }
            }
            return productLevel;
        }

        /// <summary>
        /// Removes by id; an unknown id only writes a log line.
        /// </summary>
        public void RemoveHero(long heroId)
        {
            if (this.heroDic.ContainsKey(heroId))
            {
                this.heroDic.Remove(heroId);
            }
            else
            {
                Logger.Log("hero add failed, hero already in dic.");
            }
        }

        /// <summary>
        /// Ignores a hero whose id is not stored, without logging.
        /// </summary>
        public void RemoveHero(PBViewHero hero)
        {
            if (this.heroDic.ContainsKey(hero.id))
            {
                this.heroDic.Remove(hero.id);
            }
        }

        public void RemoveSoul(int gid)
        {
            if (this.soulDic.ContainsKey(gid))
            {
                this.soulDic.Remove(gid);
            }
        }

        public void RemoveSoul(PBViewSoulFragment soul)
        {
            if (this.soulDic.ContainsKey(soul.gid))
            {
                this.soulDic.Remove(soul.gid);
            }
        }

        /// <summary>
        /// Replaces the stored hero for a known id, or falls back to AddHero for a new one.
        /// </summary>
        public void UpdateHero(PBViewHero hero)
        {
            if (this.heroDic.ContainsKey(hero.id))
            {
                this.heroDic[hero.id] = hero;
            }
            else
            {
                this.AddHero(hero);
            }
        }

        /// <summary>
        /// Clears first, so heroes missing from the list are dropped; when the list repeats an id,
        /// the first entry is kept.
        /// </summary>
        public void UpdateHeros(List<PBViewHero> heroes)
        {
            this.heroDic.Clear();
            foreach (PBViewHero local in heroes)
            {
                this.AddHero(local);
            }
        }

        public void UpdateSoul(PBViewSoulFragment soul)
        {
            if (this.soulDic.ContainsKey(soul.gid))
            {
                this.soulDic[soul.gid] = soul;
            }
            else
            {
                this.AddSoul(soul);
            }
        }

        /// <summary>
        /// Rebuilds the soul store, with the last fragment kept for a repeated gid, then sends the
        /// indicator event with the red-mark flag. The flag reflects the main user's fragment list
        /// as it stands at this call, not the list just passed in.
        /// </summary>
        public void UpdateSouls(List<PBViewSoulFragment> souls)
        {
            this.soulDic.Clear();
            foreach (PBViewSoulFragment fragment in souls)
            {
                this.AddSoul(fragment);
            }
            App.CurGame.EventMgr.SendEvent(new ShowBuildingIndicatorByTypeEvent(10000014, this.NeedShowRedMarkSoul(), 3));
        }

        /// <summary>
        /// True when some fragment in the main user's list has a conf, a count at or above its
        /// recruitCost, and no hero of its recruitHeroId among the main user's heroes. For example,
        /// count 30 against cost 30 with that hero not owned gives true. Fragments without a conf
        /// are skipped.
        /// </summary>
        public bool NeedShowRedMarkSoul()
        {
            DataSysUser user = (DataSysUser) App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            foreach (PBViewSoulFragment fragment in user.MainUser.soulFragments)
            {
                PBSoulFragmentConf soulConf = App.CurGame.ConfigManager.GetSoulConf(fragment.gid);
                if ((soulConf != null) && (fragment.count >= soulConf.recruitCost))
                {
                    if (user.MainUser.heroes.FindIndex(delegate (PBViewHero hero) {
                        return hero.gid == soulConf.recruitHeroId;
                    }) == -1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
