/*
 * Builds in-memory lookup tables from one protobuf game configuration and answers queries against
 * them. InitGameConfig is the single entry point that fills every table: a local load and any
 * caller-supplied config both end up there. It replaces each table before handing the config to
 * ConfigsLoader. Most getters are keyed lookups that return null on a miss. Building sub-tables,
 * guide steps and enlarge entries are found by linear scans. Artifact levels use a packed long
 * key. Several getters return the live dictionaries rather than copies, so callers share state
 * with this manager.
 */
using com.zenmera.highlordserver.proto.config;
using VALRORIO;
using VALRORIO.Highlord;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// 配置管理器，负责游戏配置的加载和查询
    /// - 配置数据索引和缓存
    /// - 提供各种配置查询接口
    /// </summary>
    public class ConfigureMgr
    {
        /// <summary>
        /// Holds the last config that InitGameConfig accepted. It is null until the first accepted
        /// load, so GetInitConfig and the enlarge-list assignment depend on a prior successful
        /// init.
        /// </summary>
        public PBConf PbConf;

        /// <summary>
        /// The categories of PBBuildingConf, the tabs of the building list.
        /// </summary>
        public enum BuildingKind
        {
            /// <summary>
            /// Enum values are fixed numbers, so code comparing or storing them as ints depends on
            /// 1 and 2 staying as they are.
            /// </summary>
            defence = 1,
            life = 2
        }

        // 副本配置管理
        public InstanceConfigManager InstanceConfig = new InstanceConfigManager();

        // 星星宝箱配置管理
        public InstanceChestConfigManager InstanceChestConfig = new InstanceChestConfigManager();

        // 章节配置管理
        public ScenarioConfigManager ScenarioConfig = new ScenarioConfigManager();

        // 扫荡配置管理
        public EventInstanceConfigManager RaidInstanceConfig = new EventInstanceConfigManager();

        // 精英关卡配置管理
        public EliteInstanceConfigManager EliteInstanceConfig = new EliteInstanceConfigManager();

        //===================配置========================

        //英雄配置
        private Dictionary<int, PBWarriorConf> _warriorStarConfigDic = new Dictionary<int, PBWarriorConf>();

        //对应升阶的将领
        private Dictionary<KeyValuePair<int, int>, PBWarriorConf> _heroConfigDic = new Dictionary<KeyValuePair<int, int>, PBWarriorConf>();

        //建筑配置
        private Dictionary<int, PBBuildingConf> _BuildingConfigDic = new Dictionary<int, PBBuildingConf>();

        //装备配置
        private Dictionary<int, PBEquipConf> _EquipConfigDic = new Dictionary<int, PBEquipConf>();

        //空的魂骨配置
        private Dictionary<int, PBSoulFragmentConf> _emptyHolySoulFragmentConfigDic = new Dictionary<int, PBSoulFragmentConf>();

        //宝石配置
        private Dictionary<int, PBGemConf> _GemConfigDic = new Dictionary<int, PBGemConf>();

        //宝石碎片配置
        private Dictionary<int, PBGemFragmentConf> _GemFragmentConfigDic = new Dictionary<int, PBGemFragmentConf>();

        //对应宝石的宝石碎片配置
        private Dictionary<int, PBGemFragmentConf> _GemFragmentConfigByGemIDDic = new Dictionary<int, PBGemFragmentConf>();

        //科研配置
        private Dictionary<int, PBTechConf> _TechConfigDic = new Dictionary<int, PBTechConf>();

        //任务配置
        private Dictionary<int, PBTaskConf> _TaskConfigDic = new Dictionary<int, PBTaskConf>();
        //每日任务配置
        private Dictionary<int, PBDailyTaskConf> _DailyTaskConfigDic = new Dictionary<int, PBDailyTaskConf>();

        //技能配置
        private Dictionary<int, PBSkillConf> _SkillConfigDic = new Dictionary<int, PBSkillConf>();

        //商店配置 Key为物品ID和商品等级，value为商店配置
        private Dictionary<KeyValuePair<int, int>, PBStoreConf> storeConfigDic = new Dictionary<KeyValuePair<int, int>, PBStoreConf>();

        //物品配置 ItemID To ItemConfig
        private Dictionary<int, PBItemConf> StoreItemConfigDic = new Dictionary<int, PBItemConf>();

        //扩建
        private List<PBEnlargeInstanceConf> mEnlargeinstanceConfList = new List<PBEnlargeInstanceConf>();

        //获得头像配置
        private Dictionary<int, PBIconConf> IconConfigDic = new Dictionary<int, PBIconConf>();

        //副本配置
        private Dictionary<int, PBInstanceConf> instanceConfigDic = new Dictionary<int, PBInstanceConf>();

        //玩家等级配置
        private Dictionary<int, PBUserLevelConf> UserLevelConfigDic = new Dictionary<int, PBUserLevelConf>();

        //游侠配置
        private Dictionary<int, PBArtifactConf> ArtifactConfigDic = new Dictionary<int, PBArtifactConf>();
        /// <summary>
        /// Keyed by ArtifactLevelConfKey(artifact gid, level index), so one flat dictionary covers
        /// every level of every artifact.
        /// </summary>
        private Dictionary<long, PBArtifactLevelConf> ArtifactLevelConfigDic = new Dictionary<long, PBArtifactLevelConf>();

        //英雄的技能配置
        private Dictionary<int, PBHeroSkillConf> mHeroSkillConfDic = new Dictionary<int, PBHeroSkillConf>();

        //装备强化配置
        private Dictionary<string, PBEquipEnhanceConf> heroEquipEnhanceConfDic = new Dictionary<string, PBEquipEnhanceConf>();

        //英雄组合配置
        private Dictionary<int, PBHeroTeamConf> heroTeamConfDic = new Dictionary<int, PBHeroTeamConf>();

        //神器配置
        private Dictionary<int, PBHeroArtifactConf> heroArtifactConfDic = new Dictionary<int, PBHeroArtifactConf>();

        //英雄经验配置
        private Dictionary<int, PBHeroLevelConf> heroLevelConfDic = new Dictionary<int, PBHeroLevelConf>();

        //巡回配置
        private Dictionary<int, PBTavernRewardConf> TavernRewardConfDic = new Dictionary<int, PBTavernRewardConf>();

        //鼓舞配置
        private Dictionary<int, PBFlagEffectConf> FlagConfigDic = new Dictionary<int, PBFlagEffectConf>();

        //游侠碎片配置
        private Dictionary<int, PBArtifactFragmentConf> artifactFragmentConfDic = new Dictionary<int, PBArtifactFragmentConf>();

        /// <summary>
        /// Keyed by tavern level; read through GetTavernConf.
        /// </summary>
        private Dictionary<int, PBTavernConf> LotteryConfigDic = new Dictionary<int, PBTavernConf>();

        /// <summary>
        /// Keyed by arena shop gid. GetBattleShopDic hands out this same instance.
        /// </summary>
        private Dictionary<int, PBArenaShopConf> BattleShopDic = new Dictionary<int, PBArenaShopConf>();
        /// <summary>
        /// Keyed by guide gid and read through GetGuideConf.
        /// </summary>
        private Dictionary<int, PBGuideConf> GuideConfigDic = new Dictionary<int, PBGuideConf>();
        /// <summary>
        /// Keyed by the string "guideGid+step". Only the first entry for a given pair is kept when
        /// the table is built.
        /// </summary>
        private Dictionary<string, PBGuideDetailConf> GuideDetailConfigDic = new Dictionary<string, PBGuideDetailConf>();

        //属性配置
        private Dictionary<int, PBAttributeConf> AttributeConfigDic = new Dictionary<int, PBAttributeConf>();

        //神装碎片配置
        private Dictionary<int, PBEquipFragmentConf> heroEquipFragmentConfDic = new Dictionary<int, PBEquipFragmentConf>();

        //魔币价格配置
        private Dictionary<int, com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf> MojoPriceConfigDic = new Dictionary<int, com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf>();

        //卷轴配置
        private Dictionary<int, PBScrollConf> scrollsConfigDic = new Dictionary<int, PBScrollConf>();

        //VIP配置
        private Dictionary<int, PBVipConf> VipConfigDic = new Dictionary<int, PBVipConf>();

        //试炼配置
        private Dictionary<int, PBCrusadeBonus> crusadeConfigDic = new Dictionary<int, PBCrusadeBonus>();

        /// <summary>
        /// 获得所有英雄配置，最高星级
        /// </summary>
        public Dictionary<int, PBWarriorConf> GetAllWarriorConfDic()
        {
            // Returns the live dictionary, which holds only entries whose category is not HERO,
            // one per gid. Because InitGameConfig clears and refills this same instance, a caller
            // holding the reference sees the new contents after a reload.
            return this._warriorStarConfigDic;
        }

        /// <summary>
        /// 初始化使用离线数据表
        /// </summary>
        public void InitGameConfigWithLocalData()
        {
            // The local-account data system supplies the config that is loaded from stored data.
            DataSysLocalAccount dataSysLocalAccount = (App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount);
            // PbConf is assigned here before validation. If LoadConfigure yields null, PbConf
            // becomes null even though InitGameConfig then logs an error and returns early.
            PbConf = dataSysLocalAccount.LoadConfigure();
            // All table building happens in InitGameConfig, so local and remote loads produce
            // identical tables.
            InitGameConfig(PbConf);
        }

        /// <summary>
        /// Rebuilds every lookup table from conf. Tables filled through ContainsKey loops keep the
        /// first entry for a duplicate key. Tables built with ToDictionary are replaced by new
        /// instances and throw ArgumentException on a duplicate key, which stops the rebuild
        /// partway. The final step passes conf to ConfigsLoader after all tables here are filled.
        /// </summary>
        public void InitGameConfig(PBConf conf)
        {
            // A null config leaves every existing table and PbConf untouched, so the previous
            // configuration stays in effect.
            if (conf == null)
            {
                Logger.LogError("Config is null!!!");
                return;
            }

            Logger.Log("InitGameConfig:" + conf.version);

            // Stored before any parsing so that later steps reading PbConf, such as the enlarge
            // and level tables, see this config.
            this.PbConf = conf;

            //配置解析后续
            this._heroConfigDic.Clear();
            // These five tables are cleared and refilled in place rather than replaced. References
            // previously handed out through getters such as GetAllWarriorConfDic therefore stay
            // valid and see the new data.
            this._warriorStarConfigDic.Clear();
            this.heroEquipEnhanceConfDic.Clear();
            this.TavernRewardConfDic.Clear();
            this.storeConfigDic.Clear();
            // Splits warriors into two tables. HERO entries are keyed by (gid, hero.upgrade), so
            // one hero gid can have several rows. Every other category is keyed by gid alone. For
            // example, a hero gid 5 with upgrade rows 0, 1 and 2 yields three keys, while a second
            // non-hero row with the same gid is dropped.
            foreach (var DBwarriorConf in conf.warriorConf)
            {
                //英雄
                if (DBwarriorConf.category == PBWarriorCategory.HERO)
                {
                    if (!this._heroConfigDic.ContainsKey(new KeyValuePair<int, int>(DBwarriorConf.gid, DBwarriorConf.hero.upgrade)))
                        this._heroConfigDic.Add(new KeyValuePair<int, int>(DBwarriorConf.gid, DBwarriorConf.hero.upgrade), DBwarriorConf);
                }
                else
                {
                    if (!this._warriorStarConfigDic.ContainsKey(DBwarriorConf.gid))
                        this._warriorStarConfigDic.Add(DBwarriorConf.gid, DBwarriorConf);
                }
            }

            // The key joins type and level with "+", so type 3 level 12 gives "3+12" and type 31
            // level 2 gives "31+2". The separator keeps such pairs distinct. GetEquipEnhanceConf
            // must build its key the same way.
            foreach (var item in conf.equipEnhanceConfs)
            {
                string s = item.equipType.ToString() + "+" + item.equipLevel;
                if (!this.heroEquipEnhanceConfDic.ContainsKey(s))
                    this.heroEquipEnhanceConfDic.Add(s, item);
            }

            // Keyed by level. GetLotteryRewardConf reads it with that level as its flag argument.
            foreach (var item in conf.tavernRewardConf)
            {
                if (!this.TavernRewardConfDic.ContainsKey(item.level))
                    this.TavernRewardConfDic.Add(item.level, item);
            }

            //商店配置重组
            foreach (PBStoreConf sc in conf.storeItems)
            {
                // The key is (itemGid, goodsLevel). GetStoreItemConf looks up with goodsLevel
                // defaulting to 0.
                if (!this.storeConfigDic.ContainsKey(new KeyValuePair<int, int>(sc.itemGid, sc.goodsLevel)))
                    this.storeConfigDic.Add(new KeyValuePair<int, int>(sc.itemGid, sc.goodsLevel), sc);
            }

            // From here each ToDictionary call assigns a new dictionary. A reference obtained
            // earlier from a getter like GetBuildingConfDic keeps the old instance and does not
            // see this reload.
            this.LotteryConfigDic = conf.tavernConf.ToDictionary(p => p.level);
            this.FlagConfigDic = conf.flagConfs.ToDictionary(g => g.flagNO);
            this._BuildingConfigDic = conf.buildingConf.ToDictionary(o => o.gId);
            this._EquipConfigDic = conf.equipConf.ToDictionary(equip => equip.gid);
            this.mHeroSkillConfDic = conf.heroSkillConf.ToDictionary(skillconf => skillconf.gid);
            this.heroLevelConfDic = conf.heroLevelConf.ToDictionary(p => p.level);
            this.artifactFragmentConfDic = conf.artiFragments.ToDictionary(p => p.gid);

            this.scrollsConfigDic = conf.scrolls.ToDictionary(s => s.gid);
            this.heroEquipFragmentConfDic = conf.equipFragmentConfs.ToDictionary(p => p.gid);
            this.crusadeConfigDic = conf.crusadeBonuses.ToDictionary(p => p.gid);

            this._emptyHolySoulFragmentConfigDic = conf.soulFragmentConf.ToDictionary(sc => sc.gid);
            this._GemConfigDic = conf.gemConf.ToDictionary(g => g.gid);
            this._GemFragmentConfigDic = conf.gemFragmentConf.ToDictionary(gfd => gfd.gid);
            // The same fragment list is indexed twice, once by fragment gid and once by gemGid.
            // Every gem therefore may own at most one fragment row here, or ToDictionary throws.
            this._GemFragmentConfigByGemIDDic = conf.gemFragmentConf.ToDictionary(o => o.gemGid);
            this._TechConfigDic = conf.techConf.ToDictionary(t1 => t1.gid);
            this._TaskConfigDic = conf.tasks.ToDictionary(p => p.gid);
            this._DailyTaskConfigDic = conf.dailyTasks.ToDictionary(cella => cella.gid);
            this._SkillConfigDic = conf.skillConf.ToDictionary(one => one.gid);
            this.VipConfigDic = conf.vipConf.ToDictionary(d => d.vipLevel);
            this.BattleShopDic = conf.arenaShopConfs.ToDictionary(w => w.gid);
            (App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop).InitDataSysShopInfo();                                  //为神秘商店的需求写的接口
            this.StoreItemConfigDic = conf.items.ToDictionary(soulConf => soulConf.gid);
            // Takes the config's own list object, not a copy. GetEnlargeInstanceConf scans it
            // linearly.
            this.mEnlargeinstanceConfList = PbConf.enlargeInstanceItems;
            this.IconConfigDic = conf.iconConf.ToDictionary(p => p.gid);

            //副本及扫荡配置解析
            this.instanceConfigDic = conf.instanceItems.ToDictionary(p => p.levelId);
            this.InstanceChestConfig.Clear();
            // Star chests are fed one at a time after the manager is cleared. The order of rows in
            // starChestConfs is the order of AddConfig calls.
            conf.starChestConfs.ForEach(p => this.InstanceChestConfig.AddConfig(p));
            this.InstanceConfig.Clear();
            conf.instanceItems.ForEach(p => this.InstanceConfig.ParseAndAdd(p));

            this.EliteInstanceConfig.Clear();
            conf.eliteInstanceItems.ForEach(p => this.EliteInstanceConfig.ParseAndAdd(p));

            // Scenario and raid managers receive their whole lists in one call. This method does
            // not clear them first.
            this.ScenarioConfig.ParseConfig(conf.scenarioConfs);
            this.RaidInstanceConfig.InitConfig(conf.raidConfs);

            // Read from PbConf, which equals conf at this point because it was assigned at the
            // start.
            this.UserLevelConfigDic = PbConf.levelConf.ToDictionary(p => p.userLevel);
            this.ArtifactConfigDic = conf.artifacts.ToDictionary(p1 => p1.gid);
            this.AttributeConfigDic = conf.attributeConfs.ToDictionary(p2 => p2.gid);

            // Must run after ArtifactConfigDic is rebuilt just above, since each artifact's
            // levelConfMap is flattened from that dictionary.
            ArtifactLevelConfigDic.Clear();
            foreach (var pair in ArtifactConfigDic)
			{
                // The list position i is the level. Index 0 of artifact gid 7 is stored under
                // ArtifactLevelConfKey(7, 0). A level lookup therefore expects this zero-based
                // index rather than any level number inside the row.
                for (int i = 0; i < pair.Value.levelConfMap.Count; ++i)
                {
                    // Indexer assignment overwrites instead of throwing, so a repeated key keeps
                    // the last row written.
                    ArtifactLevelConfigDic[ArtifactLevelConfKey(pair.Key, i)] = pair.Value.levelConfMap[i];
                }
			}

            this.heroTeamConfDic = conf.heroTeamConf.ToDictionary(t => t.gid);
            this.heroArtifactConfDic = conf.heroArtifactConf.ToDictionary(p => p.gid);

            GuideConfigDic = conf.guideConfs.ToDictionary(p => p.gid);

            // Cleared and refilled in place, like the warrior tables. Duplicate (guideGid, step)
            // pairs keep the first row.
            GuideDetailConfigDic.Clear();

            foreach (var item in conf.guideDetails)
            {
                string s = item.guideGid + "+" + item.step;
                if (!GuideDetailConfigDic.ContainsKey(s))
                    GuideDetailConfigDic.Add(s, item);
            }

            //内存解析完后解析真正的Config类(Old→New)
            VALRORIO.Highlord.ConfigsLoader loader = new VALRORIO.Highlord.ConfigsLoader();
            // Runs last so the loader receives the same conf after all local tables are consistent
            // with it.
            loader.Load(conf);
        }

        /// <summary>
        /// Packs two ints into one long by shifting id left 29 bits and OR-ing in level. For id 3
        /// and level 2, 3 &lt;&lt; 29 is 1610612736, and OR 2 gives 1610612738. Keys stay distinct
        /// only while level is between 0 and 2^29 − 1, so it does not spill into the id bits.
        /// </summary>
        static long ArtifactLevelConfKey(int id, int level)
        {
            return ((long)id << 29) | level;
        }

        /// <summary>
        /// Scans every stored detail rather than building the "gid+step" key, and returns the first
        /// match or null. Only one entry per pair exists after the build, so the result matches a
        /// keyed lookup.
        /// </summary>
        public PBGuideDetailConf GetGuideDetailConf(int gid, int step)
        {
            foreach (var item in GuideDetailConfigDic.Values)
            {
                if (item.guideGid == gid && item.step == step)
                    return item;
            }
            return null;
        }

        public PBGuideConf GetGuideConf(int id)
        {
            if (GuideConfigDic.ContainsKey(id))
                return GuideConfigDic[id];
            return null;
        }

        public PBTavernConf GetTavernConf(int level)
        {
            if (this.LotteryConfigDic.ContainsKey(level))
                return this.LotteryConfigDic[level];
            return null;
        }

        public PBFlagEffectConf GetFlagEffectConf(int effectId)
        {
            if (this.FlagConfigDic.ContainsKey(effectId))
                return this.FlagConfigDic[effectId];
            return null;
        }

        /// <summary>
        /// Returns the live values view of the flag table. That instance is replaced on reload, so
        /// a held view keeps showing the old entries.
        /// </summary>
        public System.Collections.Generic.ICollection<PBFlagEffectConf> GetFlagEffectConfs()
        {
            return this.FlagConfigDic.Values;
        }

        /// <summary>
        /// Rebuilds the same "type+level" string used when the table was filled. For example, type
        /// 2 at level 5 looks up "2+5".
        /// </summary>
        public PBEquipEnhanceConf GetEquipEnhanceConf(int type, int level)
        {
            string s = type.ToString() + "+" + level;
            if (this.heroEquipEnhanceConfDic.ContainsKey(s))
                return this.heroEquipEnhanceConfDic[s];
            return null;
        }

        public PBHeroArtifactConf GetHeroArtifactConf(int gid)
        {
            if (this.heroArtifactConfDic.ContainsKey(gid))
                return this.heroArtifactConfDic[gid];
            return null;
        }

        public PBEquipFragmentConf GetEquipFragmentConf(int gid)
        {
            if (this.heroEquipFragmentConfDic.ContainsKey(gid))
                return this.heroEquipFragmentConfDic[gid];
            return null;
        }

        public PBArtifactFragmentConf GetArtifactFragmentConf(int id)
        {
            if (this.artifactFragmentConfDic.ContainsKey(id))
                return this.artifactFragmentConfDic[id];
            return null;
        }

        /// <summary>
        /// Returns the live artifact dictionary, which is replaced by a new instance on every
        /// reload.
        /// </summary>
        public Dictionary<int, PBArtifactConf> GetAllArifactConfigs()
        {
            return this.ArtifactConfigDic;
        }

        /// <summary>
        /// 根据玩家等级获取可掉落的游侠
        /// </summary>
        /// <param name="type">游侠类型</param>
        /// <param name="userLv">玩家等级</param>
        /// <returns></returns>
        public List<int> GetCanLootArtifactByLevel(PBArtifactConf.PBArtifactType type, int userLv)
        {
            // Collects gids of the requested type whose showLevel is at or below userLv. For
            // userLv 10, artifacts with showLevel 3 and 10 qualify, while one at 11 does not. The
            // order follows dictionary enumeration.
            List<int> artifactGids = new List<int>();
            foreach (PBArtifactConf artifact in ArtifactConfigDic.Values)
            {
                // The enum is compared by its integer value because the config stores type as an
                // int.
                if (artifact.type != (int)type)
                    continue;

                if (artifact.showLevel <= userLv && !artifactGids.Contains(artifact.gid))
                {
                    artifactGids.Add(artifact.gid);
                }
            }
            return artifactGids;
        }

        /// <summary>
        /// 根据玩家等级获取可掉落的卷轴
        /// </summary>
        /// <param name="userLv">玩家等级</param>
        /// <returns></returns>
        public List<int> GetCanLootScrollByLevel(int userLv)
        {
            // Same rule as the artifact version but without a type filter. Scrolls with showLv
            // greater than userLv are excluded, and an empty table yields an empty list.
            List<int> scrollGids = new List<int>();
            foreach (PBScrollConf scroll in scrollsConfigDic.Values)
            {
                if (scroll.showLv <= userLv && !scrollGids.Contains(scroll.gid))
                {
                    scrollGids.Add(scroll.gid);
                }
            }
            return scrollGids;
        }
        /// <summary>
        /// The flag argument is used as the tavern reward level key. A miss returns null.
        /// </summary>
        public PBTavernRewardConf GetLotteryRewardConf(int flag)
        {
            if (this.TavernRewardConfDic.ContainsKey(flag))
                return this.TavernRewardConfDic[flag];
            return null;
        }

        /// <summary>
        /// 取得所有物品可以生成神器的信息，根据Item Id
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public List<PBHeroArtifactConf> QueryHeroArtifactConfByArtifact(int itemId)
        {
            // Filters every hero artifact row by itemId. An empty list, not null, is returned when
            // none match.
            return this.heroArtifactConfDic.Values.Where(g => g.itemId == itemId).ToList();
        }

        public PBHeroTeamConf GetHeroTeamConf(int id)
        {
            if (this.heroTeamConfDic.ContainsKey(id))
                return this.heroTeamConfDic[id];
            return null;
        }

        public PBHeroLevelConf GetHeroLevelConf(int level)
        {
            if (this.heroLevelConfDic.ContainsKey(level))
                return this.heroLevelConfDic[level];
            return null;
        }

        public PBHeroSkillConf GetHeroSkillConf(int skillId)
        {
            if (this.mHeroSkillConfDic.ContainsKey(skillId))
                return this.mHeroSkillConfDic[skillId];
            return null;
        }

        public PBUserInitConf GetInitConfig()
        {
            // Reads straight from PbConf, so this throws if no config has been accepted yet.
            return this.PbConf.initConf;
        }

        /// <summary>
        /// Returns the live icon dictionary. GetAvatarIconName reads the same table.
        /// </summary>
        public Dictionary<int, PBIconConf> GetIconConfDic()
        {
            return this.IconConfigDic;
        }

        public Dictionary<int, PBArenaShopConf> GetBattleShopDic()
        {
            return this.BattleShopDic;
        }

        public PBArenaShopConf GetBattleShopItem(int id)
        {
            if (this.BattleShopDic.ContainsKey(id))
                return this.BattleShopDic[id];
            return null;
        }

        /// <summary>
        /// 获得扩建配置
        /// </summary>
        /// <param name="userLevel"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public PBEnlargeInstanceConf GetEnlargeInstanceConf(int userLevel, int index)
        {
            // Linear scan that returns the first row matching both city level and level index, or
            // null. The list is the config's own, as set during init.
            foreach (PBEnlargeInstanceConf conf in mEnlargeinstanceConfList)
            {
                if (conf.cityLevel == userLevel && conf.levelIndex == index)
                    return conf;
            }
            return null;
        }

        /// <summary>
        /// 获得物品配置
        /// </summary>
        /// <param name="gid"></param>
        /// <returns></returns>
        public PBItemConf GetItemConf(int gid)
        {
            // Items are keyed by gid from conf.items. The Store in the field name does not limit
            // which items are present.
            if (this.StoreItemConfigDic.ContainsKey(gid))
                return this.StoreItemConfigDic[gid];
            return null;
        }

        /// <summary>
        /// 得到当前的主线副本配置表
        /// </summary>
        /// <param name="main_instanceNo"></param>
        /// <returns></returns>
        public PBInstanceConf GetInstancePBConf(int main_instanceNo)
        {
            // The key is the instance levelId used when the table was built.
            if (this.instanceConfigDic.ContainsKey(main_instanceNo))
                return this.instanceConfigDic[main_instanceNo];
            return null;
        }

        /// <summary>
        /// 得到商店配置
        /// </summary>
        /// <param name="goodsType"></param>
        /// <param name="num">0基于1</param>
        /// <returns></returns>
        public PBStoreConf GetStoreItemConf(int goodsType, int num = 0)
        {
            // The key pair is (item gid, goods level). Omitting num looks up level 0, so rows
            // stored under any other goodsLevel need an explicit num.
            KeyValuePair<int, int> kvp = new KeyValuePair<int, int>(goodsType, num);
            if (this.storeConfigDic.ContainsKey(kvp))
                return this.storeConfigDic[kvp];
            else
                return null;
        }

        /// <summary>
        /// 得到升级配置表
        /// </summary>
        /// <param name="MyLevel"></param>
        /// <returns></returns>
        public PBUserLevelConf GetUserLevelConf(int MyLevel)
        {
            if (this.UserLevelConfigDic.ContainsKey(MyLevel))
                return this.UserLevelConfigDic[MyLevel];
            return null;
        }

        /// <summary>
        /// 得到任务配置表
        /// </summary>
        /// <param name="taskNum"></param>
        /// <returns></returns>
        public PBTaskConf GetTaskConf(int taskNum)
        {
            if (this._TaskConfigDic.ContainsKey(taskNum))
                return this._TaskConfigDic[taskNum];
            return null;
        }

        public PBDailyTaskConf GetDailyTaskConf(int taskNum)
        {
            if (this._DailyTaskConfigDic.ContainsKey(taskNum))
                return this._DailyTaskConfigDic[taskNum];
            return null;
        }

        /// <summary>
        /// Gids that GlobalType reports as heroes are routed to the hero table, with star used as
        /// the upgrade part of the key. Every other gid uses the non-hero table, and star is
        /// ignored. For hero lookups the default star of 0 matches only a row whose upgrade is 0.
        /// </summary>
        public PBWarriorConf GetWarriorConf(int gid, int star = 0)
        {
            if (((GlobalType)gid).IsHero())
                return GetHeroConf(gid, star);

            if (this._warriorStarConfigDic.ContainsKey(gid))
                return this._warriorStarConfigDic[gid];
            return null;
        }

        /// <summary>
        /// 根据当前将领类型和星级判断将领的等级
        /// </summary>
        /// <param name="gid"></param>
        /// <param name="upgrade"></param>
        /// <returns></returns>
        public PBWarriorConf GetHeroConf(int gid, int upgrade)
        {
            // A miss on either part of the pair returns null, so a valid hero gid with an
            // unconfigured upgrade still yields null.
            KeyValuePair<int, int> kvp = new KeyValuePair<int, int>(gid, upgrade);
            if (this._heroConfigDic.ContainsKey(kvp))
                return this._heroConfigDic[kvp];
            return null;
        }

        /// <summary>
        /// 根据英雄获取英雄配置
        /// </summary>
        /// <param name="warrior"></param>
        /// <returns></returns>
        public PBWarriorConf GetHeroConf(com.zenmera.highlordserver.proto.view.PBViewHero warrior)
        {
            // The hero's star value fills the upgrade slot of the key.
            return GetHeroConf(warrior.gid, warrior.star);
        }

        public PBWarriorConf GetHeroConf(long sid)
        {
            // Resolves a hero instance id to its config. It looks first in the warrior data
            // system, then falls back to the battle-frame wrapper. Null is returned when neither
            // knows the id.
            DataSysWarrior DSWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            var hero = DSWarrior.GetHero(sid);
            if (hero == null)
                hero = HeroToBattleFrameWrapper.GetHero(sid);
            if (hero == null)
                return null;
            // A hero that exists but whose (gid, star) pair has no row is logged as a warning and
            // still returns null.
            var config = GetHeroConf(hero.gid, hero.star);
            if (config == null)
                Logger.LogWarning("Null configuration of hero: " + hero.gid + ", star: " + hero.star);
            return config;
        }

        /// <summary>
        /// 获得建筑物在游戏中的尺寸和占地情况配置
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, PBBuildingConf> GetBuildingConfDic()
        {
            // Returns the live building dictionary. Reloads replace it, so held references go
            // stale.
            return this._BuildingConfigDic;
        }

        /// <summary>
        /// 获得建筑物在游戏中的占地情况
        /// </summary>
        /// <param name="buildingID"></param>
        /// <returns></returns>
        public PBBuildingConf GetBuildingConf(int buildingID)
        {
            // The per-level building lookups below all start from this table and return null for
            // an unknown building.
            if (this._BuildingConfigDic.ContainsKey(buildingID))
                return this._BuildingConfigDic[buildingID];
            return null;
        }

        public PBEquipConf GetEquipConf(int id)
        {
            if (this._EquipConfigDic.ContainsKey(id))
                return this._EquipConfigDic[id];
            return null;
        }

        public PBGemConf GetGemConf(int gid)
        {
            if (this._GemConfigDic.ContainsKey(gid))
                return this._GemConfigDic[gid];
            return null;
        }

        public PBGemFragmentConf GetGemFragmentConf(int gemFragmentId)
        {
            if (this._GemFragmentConfigDic.ContainsKey(gemFragmentId))
                return this._GemFragmentConfigDic[gemFragmentId];
            return null;
        }

        public PBGemFragmentConf GetGemFragmentConfByGemID(int gemId)
        {
            if (this._GemFragmentConfigByGemIDDic.ContainsKey(gemId))
                return this._GemFragmentConfigByGemIDDic[gemId];
            return null;
        }

        public PBSoulFragmentConf GetSoulConf(int gid)
        {
            // Lookup in the soul-fragment table; GetSoulDic returns the same live instance.
            if (this._emptyHolySoulFragmentConfigDic.ContainsKey(gid))
                return this._emptyHolySoulFragmentConfigDic[gid];
            return null;
        }

        public Dictionary<int, PBSoulFragmentConf> GetSoulDic()
        {
            return this._emptyHolySoulFragmentConfigDic;
        }

        public PBSkillConf GetSkillConf(int skillId)
        {
            if (this._SkillConfigDic.ContainsKey(skillId))
                return this._SkillConfigDic[skillId];
            return null;
        }

        /// <summary>
        /// Vip配置
        /// </summary>
        /// <param name="vipLevel"></param>
        /// <returns></returns>
        public PBVipConf GetVipConf(int vipLevel)
        {
            if (this.VipConfigDic.ContainsKey(vipLevel))
                return this.VipConfigDic[vipLevel];
            return null;
        }

        public PBArtifactConf GetArtifactConf(int gid)
        {
            PBArtifactConf conf = null;
            // TryGetValue avoids a second hash lookup. The default value of conf is null for a
            // reference type, so a miss also returns null.
            if (ArtifactConfigDic.TryGetValue(gid, out conf))
                return conf;
            return null;
        }

        public PBScrollConf GetScrollConf(int gid)
        {
            PBScrollConf conf = null;
            if (scrollsConfigDic.TryGetValue(gid, out conf))
                return conf;
            return null;
        }

        public PBCrusadeBonus GetCrusadeBonusConf(int gid)
        {
            PBCrusadeBonus conf = null;
            if (crusadeConfigDic.TryGetValue(gid, out conf))
                return conf;
            return null;
        }

        public PBArtifactLevelConf GetArtifactLevelConf(int gid, int level)
        {
            PBArtifactLevelConf conf = null;
            // The level argument must be the zero-based list index used when the table was
            // flattened, not a level value stored in the row.
            if (ArtifactLevelConfigDic.TryGetValue(ArtifactLevelConfKey(gid, level), out conf))
                return conf;
            return null;
        }

        /// <summary>
        /// Picks the level whose levelUpXp threshold exp has not yet reached. With thresholds [100,
        /// 250, 500] and exp 120, the loop stops at index 1. With exp 600 no threshold exceeds it,
        /// the loop ends at 3 and the clamp gives the last index, 2. The artifact needs at least
        /// one level row, and an unknown gid returns null.
        /// </summary>
        public PBArtifactLevelConf GetArtifactLevelConfByTotalXP(int artiGid, int exp)
        {
            PBArtifactLevelConf conf = null;
            PBArtifactConf pbConf = GetArtifactConf(artiGid);
            if (pbConf != null)
            {
                int levelIndex = 0;
                for (; levelIndex < pbConf.levelConfMap.Count; levelIndex++)
                {
                    if (pbConf.levelConfMap[levelIndex].levelUpXp > exp)
                        break;
                }
                // The clamp caps the index at the last row. An index past the end can only come
                // from exp meeting or exceeding every threshold.
                levelIndex = Mathf.Min(Mathf.Max(0, levelIndex), pbConf.levelConfMap.Count - 1);
                conf = pbConf.levelConfMap[levelIndex];
            }
            return conf;
        }

        public string GetAvatarIconName(int gid)
        {
            // Returns the configured icon id string, or null when the gid is missing.
            string iconName = null;
            PBIconConf conf;
            if (IconConfigDic.TryGetValue(gid, out conf))
                iconName = conf.iconId;
            return iconName;
        }

        /// <summary>
        /// 获取对应玩家等级下某建筑允许数量配置
        /// </summary>
        /// <param name="buildingNO"></param>
        /// <param name="userLevel"></param>
        /// <returns></returns>
        public PBBuildingCountConf GetBuildingCountConf(int buildingNO, int userLevel)
        {
            // Searches the building's countConf list for the row with exactly this user level. No
            // nearest-level fallback is attempted, so a level without its own row returns null.
            if (this._BuildingConfigDic.ContainsKey(buildingNO))
                foreach (PBBuildingCountConf conf in this._BuildingConfigDic[buildingNO].countConf)
                    if (conf.userLevel == userLevel)
                        return conf;
            return null;
        }

        /// <summary>
        /// 获取建筑人口影响配置
        /// </summary>
        /// <param name="buildingNO"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public PBBuildingPopulationConf GetBuildingPopulationConf(int buildingNO, int level)
        {
            // First population row whose level matches exactly. Null is returned if the building
            // or the level is absent.
            if (this._BuildingConfigDic.ContainsKey(buildingNO))
                foreach (PBBuildingPopulationConf conf in this._BuildingConfigDic[buildingNO].poplationConf)
                    if (conf.level == level)
                        return conf;
            return null;
        }

        /// <summary>
        /// 获取建筑升级投资
        /// </summary>
        /// <param name="buildingNO"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public PBBuildingUpgradeConf GetBuildingUpgradeConf(int buildingNO, int level)
        {
            // First upgrade row for this exact level. Its result is what GetCostGold, GetCostMojo
            // and GetReward take as input.
            if (this._BuildingConfigDic.ContainsKey(buildingNO))
                foreach (PBBuildingUpgradeConf conf in this._BuildingConfigDic[buildingNO].upgradeConf)
                    if (conf.level == level)
                        return conf;
            return null;
        }

        public PBCastleWallConf GetCastleWallConf(int buildingNO, int level)
        {
            // Same exact-level scan over the building's wallConf list.
            if (this._BuildingConfigDic.ContainsKey(buildingNO))
                foreach (PBCastleWallConf conf in this._BuildingConfigDic[buildingNO].wallConf)
                    if (conf.level == level)
                        return conf;
            return null;
        }

        /// <summary>
        /// 获取建筑升级金币花费
        /// </summary>
        /// <param name="pbBuildingUpgradeConf"></param>
        /// <returns></returns>
        public int GetCostGold(PBBuildingUpgradeConf pbBuildingUpgradeConf)
        {
            // A null row yields 0, so a missing upgrade level reads as zero cost.
            if (pbBuildingUpgradeConf == null)
                return 0;

            int gold = 0;
            // Keeps the count of the last cost entry whose type equals 98000001. Entries of other
            // types are ignored, and 0 is returned when none match.
            foreach (var cost in pbBuildingUpgradeConf.cost)
            {
                if (cost.type == 98000001)
                    gold = cost.count;
            }
            return gold;
        }

        public int GetCostMojo(PBBuildingUpgradeConf pbBuildingUpgradeConf)
        {
            if (pbBuildingUpgradeConf == null)
                return 0;

            int mojo = 0;
            // Same pattern as GetCostGold but for type 98000002. The last matching entry wins.
            foreach (var cost in pbBuildingUpgradeConf.cost)
            {
                if (cost.type == 98000002)
                    mojo = cost.count;
            }
            return mojo;
        }

        public PBConfReward GetReward(PBBuildingUpgradeConf pbBuildingUpgradeConf)
        {
            if (pbBuildingUpgradeConf == null)
                return null;

            PBConfReward pBConfReward = null;
            // Returns the last cost entry with a positive count, whatever its type. Null is
            // returned when every count is zero or negative, or when the list is empty.
            foreach (var cost in pbBuildingUpgradeConf.cost)
            {
                if (cost.count > 0)
                    pBConfReward = cost;
            }
            return pBConfReward;
        }

        public PBTechConf GetTechConf(int id)
        {
            if (this._TechConfigDic.ContainsKey(id))
                return this._TechConfigDic[id];
            return null;
        }

        /// <summary>
        /// 获取建筑生产投资金币
        /// </summary>
        /// <param name="pbBuildingProductionConf"></param>
        /// <returns></returns>
        public int GetCostGold(PBBuildingProductionConf pbBuildingProductionConf)
        {
            // Production overload of the same rule. It takes the last cost entry whose type equals
            // 98000001, and 0 if absent or if the row is null.
            if (pbBuildingProductionConf == null)
                return 0;

            int gold = 0;
            foreach (var cost in pbBuildingProductionConf.cost)
            {
                if (cost.type == 98000001)
                    gold = cost.count;
            }
            return gold;
        }

        /// <summary>
        /// 获取第level的金矿投资
        /// </summary>
        /// <param name="NO"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public PBGoldenMineConf GetGoldenMineConf(int NO, int level)
        {
            // Exact-level scan over the building's goldenMineConf list. The NO argument is the
            // building key.
            if (this._BuildingConfigDic.ContainsKey(NO))
                foreach (PBGoldenMineConf conf in this._BuildingConfigDic[NO].goldenMineConf)
                    if (conf.level == level)
                        return conf;
            return null;
        }

        /// <summary>
        /// 获取当前建筑的某个生产配置
        /// </summary>
        /// <param name="NO"></param>
        /// <param name="productionLevel"></param>
        /// <param name="productionID"></param>
        /// <returns></returns>
        public PBBuildingProductionConf GetBuildingProductionConf(int NO, int productionLevel, int productionID)
        {
            // Both productionLevel and productionId must match. The first row satisfying both is
            // returned.
            if (this._BuildingConfigDic.ContainsKey(NO))
                foreach (PBBuildingProductionConf conf in this._BuildingConfigDic[NO].productionConf)
                    if (conf.productionLevel == productionLevel && conf.productionId == productionID)
                        return conf;
            return null;
        }

        public PBAttributeConf GetAttributeConf(int gid)
        {
            PBAttributeConf attributeConf;
            return this.AttributeConfigDic.TryGetValue(gid, out attributeConf) ? attributeConf : null;
        }

        public PBAttributeConf GetAttributeConf(string name)
        {
            // Linear search over all attributes by their attr string. The comparison is
            // case-sensitive, and the first match is returned.
            return AttributeConfigDic.Values.FirstOrDefault(attr => attr.attr == name);
        }

        public PBAttributeConf GetAttributeConf(PBAbilityType type)
        {
            // The enum member's name is compared against attr. A value with no defined name gives
            // null from Enum.GetName and matches nothing.
            return AttributeConfigDic.Values.FirstOrDefault(atrr => atrr.attr == Enum.GetName(typeof(PBAbilityType), type));
        }

        public PBAttributeConf GetAttributeConf(AbilityType type)
        {
            // Same as the PBAbilityType overload, using AbilityType's member names.
            return AttributeConfigDic.Values.FirstOrDefault(atrr => atrr.attr == Enum.GetName(typeof(AbilityType), type));
        }

        public com.zenmera.highlordserver.proto.view.PBViewReward ConvertToViewReward(PBConfReward reward)
        {
            if (reward == null)
                return null;
            // Copies only count, type and level into a new view object. A null input returns null.
            return new com.zenmera.highlordserver.proto.view.PBViewReward()
            {
                count = reward.count,
                type = reward.type,
                level = reward.level
            };
        }

        public List<com.zenmera.highlordserver.proto.view.PBViewReward> ConvertToViewReward(List<PBConfReward> rewards)
        {
            if (rewards == null)
                return null;

            // Builds a new list in the input's order, with one view per reward. An empty input
            // list gives an empty list, while a null list gives null.
            List<com.zenmera.highlordserver.proto.view.PBViewReward> viewRewards = new List<com.zenmera.highlordserver.proto.view.PBViewReward>();
            foreach (PBConfReward conf in rewards)
            {
                com.zenmera.highlordserver.proto.view.PBViewReward view = new com.zenmera.highlordserver.proto.view.PBViewReward();
                view.count = conf.count;
                view.type = conf.type;
                view.level = conf.level;
                viewRewards.Add(view);
            }
            return viewRewards;
        }

        public void Start()
        {
        }

        public void Shutdown()
        {
        }

        public void Update()
        {
        }
    }
}
