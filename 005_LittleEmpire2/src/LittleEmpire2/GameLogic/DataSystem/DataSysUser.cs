/*
 * Keeps the player's city in the static ms_MainUser and applies each reply to it. Create records
 * are appended, update records replace or add entries matched by a key, and delete records remove
 * every entry with a matching key. Each pass then sends "UserBuilding" or "UserSoul" events,
 * followed by the pass name, when buildings or soul fragments were touched. Item updates also
 * recompute the war-avoid time. The queries below read the same MainUser lists, and
 * StoreActConfigs for activity configs.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.userconfigs;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.GameEvent;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// The player's data (id 14): the city the server sent (MainUser), kept up to date by the
    /// create, update and delete records of each reply, plus the client's own settings and flags.
    /// </summary>
    public class DataSysUser : DataSys
    {
        /// <summary>
        /// Static, so every instance shares one city; constructing a DataSysUser replaces it
        /// through ResetAllData.
        /// </summary>
        public static PBViewUser ms_MainUser;
        public static string Token;
        public static bool IsActiveStoreSubscription;
        /// <summary>
        /// Written only by UpdateItemEffects: the largest leftTime among active war-avoid items,
        /// cut to int, or 0 when there is none.
        /// </summary>
        public static int warAvoidEndTime;
        public static float executeTime;
        public static int focus;
        public static bool cfk;

        // The last create, update and delete records, read by the handlers of their events.
        public PBViewCreate serverUser = new PBViewCreate();
        public PBViewUpdate UpdateUser = new PBViewUpdate();
        public PBViewDelete DeleteUser = new PBViewDelete();

        public List<PBMojoConf> StoreSubConfigs = new List<PBMojoConf>();
        public List<PBActivityConf> StoreActConfigs = new List<PBActivityConf>();

        public bool _musicOpen = true;
        public bool _soundOpen = true;
        public bool _isSendData = true;

        public int MainCityLastLevel = -1;
        public int LastCityLevel;
        public int MainCityExpandLastProgress;
        public int CampResetNotFinished = -1;
        public bool IsHaveBuild;
        public bool IsSetLevel;
        public bool IsNeedExpand;
        public bool IsShowUnLockTip;
        public bool HasActivationCode;
        public long AddGold;
        public bool isFreshRefreshPanel;
        public bool isHandlePretty;
        public bool m_RmbMonthCardToday;

        /// <summary>
        /// Set only through SetMaxPopulation; ResetAllData leaves it as it is.
        /// </summary>
        private int m_MaxPopulation;

        /// <summary>
        /// Raised only by TriggerChangeEvent; the create, update and delete passes send game events
        /// instead.
        /// </summary>
        public event Action<DataSysUser> Change;
        public event Action<DataSysUser> ArtifactChange;

        public DataSysUser(int id)
            : base(id)
        {
            // Resetting here means even the first instance starts from a fresh city whose
            // sub-objects exist before any record arrives.
            ResetAllData();
        }

        public PBViewUser MainUser
        {
            get { return ms_MainUser; }
        }

        /// <summary>
        /// Starts over with an empty city, so nothing of the previous account is kept.
        /// </summary>
        public void ResetAllData()
        {
            // The sub-objects are built explicitly because later code reaches into them:
            // UpdateUpdates writes army.soldierLevel and the tech queries read tech.techLevel.
            ms_MainUser = new PBViewUser();
            ms_MainUser.userInfo = new PBViewUserSimple();
            ms_MainUser.tech = new PBViewUserTech();
            ms_MainUser.army = new PBViewArmy();
            ms_MainUser.altar = new PBViewUserAltar();
            serverUser = new PBViewCreate();
            UpdateUser = new PBViewUpdate();
            DeleteUser = new PBViewDelete();
            // Only these fields are reset; the other flags, StoreSubConfigs, StoreActConfigs and
            // the other statics keep their values.
            MainCityLastLevel = -1;
            IsSetLevel = false;
            IsShowUnLockTip = false;
            AddGold = 0;
        }

        public void TriggerChangeEvent()
        {
            if (Change != null)
            {
                Change(this);
            }
        }

        public void TriggerArtifactChangeEvent()
        {
            if (ArtifactChange != null)
            {
                ArtifactChange(this);
            }
        }

        public void SetMaxPopulation(int population)
        {
            m_MaxPopulation = population;
        }

        public int GetMaxPopulation()
        {
            return m_MaxPopulation;
        }

        #region create, update, delete

        /// <summary>
        /// Most lists are appended as they come, with no key check, so records are added even if an
        /// entry with the same key already exists. Soul fragments go through Merge instead, so each
        /// gid keeps one entry.
        /// </summary>
        public void UpdateCreates(PBViewCreate create)
        {
            serverUser = create;
            PBViewUser user = MainUser;
            user.buildings.AddRange(create.buildings);
            user.heroes.AddRange(create.heroes);
            Merge(user.soulFragments, create.soulFragments, s => s.gid);
            user.equips.AddRange(create.equips);
            user.gem.AddRange(create.gems);
            user.friends.AddRange(create.friends);
            user.inviteUsers.AddRange(create.invites);
            user.tasks.AddRange(create.tasks);
            user.items.AddRange(create.items);
            user.artifacts.AddRange(create.artfacts);
            user.heroArtFragments.AddRange(create.fragments);
            user.buyRecord.AddRange(create.buyRecords);
            user.equipFragments.AddRange(create.equipFragments);
            user.scrolls.AddRange(create.scrolls);
            user.activity.AddRange(create.activity);
            user.gemFragment.AddRange(create.gemFragment);
            user.friendRelation.AddRange(create.friendRelation);
            user.chartArtGid.AddRange(create.chartArtifactGid);
            user.pvpRevengeList.AddRange(create.pvpRevenge);
            user.grabRevengeList.AddRange(create.grabRevenge);
            // Events go out only after every list is changed, so handlers see the whole reply
            // applied; for example, 2 buildings and no souls send only "UserBuildingCreate".
            SendEvents(create.buildings.Count, create.soulFragments.Count, "Create");
        }

        public void UpdateUpdates(PBViewUpdate update)
        {
            UpdateUser = update;
            PBViewUser user = MainUser;
            Merge(user.buildings, update.buildings, b => b.key);
            Merge(user.heroes, update.heroes, h => h.id);
            Merge(user.soulFragments, update.soulFragments, s => s.gid);
            Merge(user.equips, update.equips, e => e.id);
            Merge(user.gem, update.gems, g => g.id);
            Merge(user.tasks, update.tasks, t => t.taskGid);
            Merge(user.items, update.items, i => i.id);
            Merge(user.army.soldierLevel, update.soldierLevel, s => s.type);
            Merge(user.artifacts, update.artfacts, a => a.id);
            Merge(user.heroArtFragments, update.fragments, f => f.id);
            Merge(user.buyRecord, update.buyRecords, r => r.gid);
            Merge(user.dailytasks, update.dailytasks, t => t.taskGid);
            Merge(user.equipFragments, update.equipFragments, f => f.id);
            Merge(user.scrolls, update.scrolls, s => s.id);
            Merge(user.activity, update.activity, a => a.activityId);
            Merge(user.friendRelation, update.friendRelation, r => r.friendId);
            Merge(user.gemFragment, update.gemFragment, f => f.id);
            // The war-avoid time is recomputed only when items were updated; UpdateDeletes does
            // not recompute it.
            if (update.items.Count > 0)
            {
                UpdateItemEffects();
            }
            SendEvents(update.buildings.Count, update.soulFragments.Count, "Update");
        }

        public void UpdateDeletes(PBViewDelete delete)
        {
            DeleteUser = delete;
            PBViewUser user = MainUser;
            Remove(user.buildings, delete.buildings, b => b.key);
            Remove(user.heroes, delete.heroes, h => h.id);
            Remove(user.soulFragments, delete.soulFragments, s => s.gid);
            Remove(user.equips, delete.equips, e => e.id);
            Remove(user.gem, delete.gems, g => g.id);
            // Friends and invites are deleted by the ids the record lists, compared with each
            // entry's id, not by whole records.
            user.friends.RemoveAll(f => delete.friends.Contains(f.id));
            user.inviteUsers.RemoveAll(f => delete.invites.Contains(f.id));
            Remove(user.tasks, delete.tasks, t => t.taskGid);
            Remove(user.items, delete.items, i => i.id);
            Remove(user.artifacts, delete.artfacts, a => a.id);
            Remove(user.heroArtFragments, delete.fragments, f => f.id);
            Remove(user.equipFragments, delete.equipFragments, f => f.id);
            Remove(user.scrolls, delete.scrolls, s => s.id);
            Remove(user.gifts, delete.gifts, g => g.friendId);
            Remove(user.gemFragment, delete.Gemfragment, f => f.id);
            Remove(user.pvpRevengeList, delete.pvpRevenge, r => r.id);
            Remove(user.grabRevengeList, delete.grabRevenge, r => r.id);
            SendEvents(delete.buildings.Count, delete.soulFragments.Count, "Delete");
        }

        /// <summary>
        /// For each record, a linear search finds the first target entry whose key Equals the
        /// record's key; that entry is replaced in place, otherwise the record is appended. Target
        /// keys [1,2] with records [2',3] give [1,2',3]. If the target holds a key twice, only the
        /// first entry is replaced.
        /// </summary>
        private static void Merge<T, K>(List<T> target, List<T> records, Func<T, K> key)
        {
            foreach (T record in records)
            {
                int index = target.FindIndex(t => key(t).Equals(key(record)));
                if (index < 0)
                {
                    target.Add(record);
                }
                else
                {
                    target[index] = record;
                }
            }
        }

        /// <summary>
        /// Every target entry matching a record's key is removed, duplicates included; records
        /// whose key is absent change nothing.
        /// </summary>
        private static void Remove<T, K>(List<T> target, List<T> records, Func<T, K> key)
        {
            foreach (T record in records)
            {
                target.RemoveAll(t => key(t).Equals(key(record)));
            }
        }

        /// <summary>
        /// The event name is the kind plus the pass name, as in "UserSoulUpdate"; other record
        /// kinds raise no event here.
        /// </summary>
        private static void SendEvents(int buildings, int souls, string change)
        {
            if (buildings > 0)
            {
                App.CurGame.EventMgr.SendEvent(new NorGameEvent("UserBuilding" + change));
            }
            if (souls > 0)
            {
                App.CurGame.EventMgr.SendEvent(new NorGameEvent("UserSoul" + change));
            }
        }

        /// <summary>
        /// A war-avoid item in use sets the time left of the raid protection.
        /// </summary>
        public void UpdateItemEffects()
        {
            // Starts at 0, and the loop keeps the largest leftTime among active items whose config
            // type is warAvoid. Items without a config are skipped. Active items with 300 and 1200
            // left give 1200.
            warAvoidEndTime = 0;
            foreach (PBViewItem item in MainUser.items)
            {
                PBItemConf conf = App.CurGame.ConfigManager.GetItemConf(item.gid);
                if (item.active != 0 && conf != null && conf.type == (int)ItemType.warAvoid && item.leftTime > warAvoidEndTime)
                {
                    warAvoidEndTime = (int)item.leftTime;
                }
            }
        }

        #endregion

        #region queries

        /// <summary>
        /// Returns the first item with this gid, active or not; GetUnUsedItem accepts only items
        /// whose active is 0.
        /// </summary>
        public PBViewItem GetItem(int gid)
        {
            return MainUser.items.Find(i => i.gid == gid);
        }

        public PBViewItem GetUnUsedItem(int gid)
        {
            return MainUser.items.Find(i => i.gid == gid && i.active == 0);
        }

        public PBViewHeroArtifact GetArtifactByID(long id)
        {
            PBViewHeroArtifact artifact = MainUser.artifacts.Find(a => a.id == id);
            // Artifacts are searched before scrolls, so an id in both gives the artifact; null
            // when neither list holds it.
            return artifact ?? MainUser.scrolls.Find(a => a.id == id);
        }

        public PBViewHeroArtifact GetOneArtifact(int gid)
        {
            // Only artifacts with heroId 0 qualify, the same test GetUnoccupiedArtifactCount and
            // GetHeroAdvCanUseEquip use.
            return MainUser.artifacts.Find(a => a.gid == gid && a.heroId == 0);
        }

        public PBViewArtifactFragment GetArtifactFragment(int gid)
        {
            return MainUser.heroArtFragments.Find(f => f.gid == gid);
        }

        public int GetMyArtifactTotalNum(int gid)
        {
            return MainUser.artifacts.FindAll(a => a.gid == gid).Count;
        }

        public int GetUnoccupiedArtifactCount(int gid)
        {
            return MainUser.artifacts.FindAll(a => a.gid == gid && a.heroId == 0).Count;
        }

        public int GetSoulNumber(int gid)
        {
            PBViewSoulFragment soul = MainUser.soulFragments.Find(s => s.gid == gid);
            // A gid with no fragment entry counts as 0 rather than null.
            return soul == null ? 0 : soul.count;
        }

        public int GetHeroStarByGid(int gid)
        {
            // Reads the level-0 warrior config; 0 when that config or its hero part is missing.
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(gid, 0);
            return conf == null || conf.hero == null ? 0 : conf.hero.quality;
        }

        public int GetSoulStarByGid(int gid)
        {
            PBSoulFragmentConf conf = App.CurGame.ConfigManager.GetSoulConf(gid);
            return conf == null ? 0 : conf.quality;
        }

        public int GetHeroAdvCanUseEquip(int gid)
        {
            return MainUser.equips.FindAll(e => e.gid == gid && e.heroId == 0).Count;
        }

        public int GetHeroAdvCanUseArt(int gid)
        {
            return GetUnoccupiedArtifactCount(gid);
        }

        public int GetTechProductLevel(int techID)
        {
            // A tech with no entry reports level 0; HasLearnedTech tells it apart from a listed
            // tech.
            PBViewUserTech.PBViewTechLevel tech = MainUser.tech.techLevel.Find(t => t.type == techID);
            return tech == null ? 0 : tech.level;
        }

        public bool HasLearnedTech(int techID)
        {
            return MainUser.tech.techLevel.Exists(t => t.type == techID);
        }

        public PBViewUserActivity GetActivity(int activityID)
        {
            return MainUser.activity.Find(a => a.activityId == activityID);
        }

        public PBActivityConf GetActivityConf(int activityID)
        {
            // Searches StoreActConfigs rather than MainUser, so it returns null while that list
            // holds no config with this id.
            return StoreActConfigs.Find(c => c.id == activityID);
        }

        #endregion

        #region gid kinds

        public static bool IsWarrior(int gid)
        {
            // The gid is cast to GlobalType and counts when either check accepts it.
            return ((GlobalType)gid).IsHero() || ((GlobalType)gid).IsSoldier();
        }

        /// <summary>
        /// The scale abilities (throughAttackScale to healScale) are shown as percentages; the
        /// configs name an ability by its AbilityType member.
        /// </summary>
        public static bool IsAbilityTypePercentageShow(string abilityType)
        {
            VALRORIO.AbilityType type;
            // TryParse here is case-sensitive, and unknown names give false. Any member whose
            // numeric value lies between the two bounds counts, so the check depends on the enum's
            // order.
            return Enum.TryParse(abilityType, out type) && type >= VALRORIO.AbilityType.throughAttackScale && type <= VALRORIO.AbilityType.healScale;
        }

        #endregion
    }
}
