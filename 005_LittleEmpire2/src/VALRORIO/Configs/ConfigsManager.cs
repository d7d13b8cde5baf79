/*
 * Holds the game's configuration tables and the effects that spells apply in battle.
 * ConfigsManager is a single shared instance that Initiate fills with warrior, spell, equipment,
 * gem, artifact, tech and team tables plus four numeric curves. From these it builds lookups by
 * team id and by warrior category, and later queries read only that cached state, so Initiate must
 * run before any getter. Per-level getters clamp an over-range level to the last entry. The curves
 * are read by binary search with linear interpolation. EffectConfig stores one spell effect as a
 * Modifier plus three numbers, and either applies it at once to selected targets or hooks it to
 * warrior events until it is reverted.
 */
using System;
using System.Collections.Generic;



using VALRORIO.Actions;


namespace VALRORIO.Configs
{
    public class ConfigsManager
    {
        /// <summary>
        /// Config tables store fractions as whole numbers in ten-thousandths, so ValueToScale(2500)
        /// returns 0.25.
        /// </summary>
        public const float ValueScale = 1E-4f;

        /// <summary>
        /// With the constructor private, the static readonly _instance below is the only
        /// ConfigsManager there is.
        /// </summary>
        private ConfigsManager() { }

        static readonly ConfigsManager _instance = new ConfigsManager();
        public static ConfigsManager Instance { get { return _instance; } }

        /// <summary>
        /// Rebuilt from the team array on every Initiate; if two teams share an ID, the later one
        /// in the array wins.
        /// </summary>
        private Dictionary<int, Team> _teamsById = new Dictionary<int, Team>();

        public static float ValueToScale(float a)
        {
            return a * ValueScale;
        }


        #region Public Interface

        // cache the bringing out configs
        private Dictionary<int, WarriorConfig[]> _cacheWarriorConfigs;
        /// <summary>
        /// Outer key is the index passed to GetMonsterSpell; the inner sorted key is the minimum
        /// level at which that spell array applies.
        /// </summary>
        private Dictionary<int, SortedDictionary<int, int[]>> _cacheMonsterSpells;
        private Dictionary<int, SpellConfig[]> _cacheSpellConfigs;
        private Dictionary<int, EquipConfig> _cacheEquipConfigs;
        private Dictionary<int, AttachmentConfig[]> _cacheGemConfigs;
        private Dictionary<int, ArtifactConfig[]> _cacheArtifactConfigs;
        private Dictionary<int, float[]> _cacheTechConfigs;

        public int ConfigVersion
        {
            get { return _configVersion; }
            private set { _configVersion = value; }
        }

        private Dictionary<WarriorCategory, List<int>> _warriorsByCategory;

        /// <summary>
        /// Each curve is a list of (key, value) points that Query searches by key, so the keys must
        /// be in ascending order.
        /// </summary>
        private KeyValuePair<float, float>[]  _cacheHitsPerSecondTable;
        private KeyValuePair<float, float>[] _cacheMissTable;
        private KeyValuePair<float, float>[] _cacheCriticalTable;
        private KeyValuePair<float, float>[] _cacheTenacityTable;
        private Team[] _cacheTeams;
        private int _configVersion;


        public Dictionary<int, WarriorConfig[]> GetWarriorConfigs()
        {
            return _cacheWarriorConfigs;
        }

        /// <summary>
        /// Reads the category from the level-0 config; a type with no config counts as Soldier.
        /// </summary>
        public WarriorCategory GetWarriorCategory(int warriorType)
        {
            WarriorConfig wc = GetWarriorConfig(warriorType, 0);
            if (wc == null)
                return WarriorCategory.Soldier;
            return wc.category;
        }

        /// <summary>
        /// Returns the cached list itself, so a caller that changes it changes the index. Returns
        /// null when no warrior type has this category.
        /// </summary>
        public List<int> GetWarriorsByCategory(WarriorCategory category)
        {
            List<int> types;
            _warriorsByCategory.TryGetValue(category, out types);
            return types;
        }

        /// <summary>
        /// Takes the first Wall type in the order Initiate met it; with no Wall type the list is
        /// null and indexing it fails.
        /// </summary>
        public int GetWallType()
        {
            return GetWarriorsByCategory(WarriorCategory.Wall)[0];
        }

        public Dictionary<int, SpellConfig[]> GetSpellConfigs()
        {   
            return _cacheSpellConfigs;
        }

        public Dictionary<int, EquipConfig> GetEquipConfigs() { return _cacheEquipConfigs; }

        public Dictionary<int, AttachmentConfig[]> GetGemConfigs() { return _cacheGemConfigs; }

        /// <summary>
        /// Walks the entries in ascending key order, keeps the last one whose key is at or below
        /// level, and stops at the first larger key. With keys 1, 5 and 10, level 7 returns the
        /// array at 5, and level 0 returns null.
        /// </summary>
        public int[] GetMonsterSpell(int arrayIndex, int level)
        {
            SortedDictionary<int, int[]> a;
            _cacheMonsterSpells.TryGetValue(arrayIndex, out a);
            if (a == null)
                return null;
            int[] b = null;
            foreach (var i in a)
            {
                if (level >= i.Key)
                {
                    b = i.Value;
                }
                else
                {
                    break;
                }
            }
            return b;
        }

        public Dictionary<int, float[]> GetTechConfigs() { return _cacheTechConfigs; }

        /// <summary>
        /// Keeps the order of teamIds and skips ids that are not known or whose CanBuilt check
        /// fails. A repeated id gives a repeated team, and null teamIds gives an empty array.
        /// </summary>
        public Team[] GetBuiltTeams(int[] teamIds, int[] warriorTypes)
        {
            List<Team> teams = new List<Team>();
            if (teamIds != null)
            {
                foreach (int i in teamIds)
                {
                    Team b = null;
                    if (_teamsById.TryGetValue(i, out b) && b.CanBuilt(warriorTypes))
                    {
                        teams.Add(b);
                    }
                }
            }
            return teams.ToArray();
        }


        /// <summary>
        /// Stores the given collections by reference, then rebuilds the two indexes. teamConfigs
        /// must not be null, and every warrior entry needs at least one level, because its category
        /// is read from element 0.
        /// </summary>
        public void Initiate(
            int version,
            Dictionary<int, WarriorConfig[]> warriorConfigs,
            Dictionary<int, SpellConfig[]> spellConfigs,
            Dictionary<int, EquipConfig> equipConfigs,
            Dictionary<int, AttachmentConfig[]> attachmentConfigs,
            Dictionary<int, ArtifactConfig[]> artifactConfigs,
            Dictionary<int, float[]> techConfigs,
            KeyValuePair<float, float>[] hitsPerSecondTable,
            KeyValuePair<float, float>[] missTable,
            KeyValuePair<float, float>[] criticalTable,
            KeyValuePair<float, float>[] tenacityTable,
            Team[] teamConfigs,
            Dictionary<int, SortedDictionary<int, int[]>> teamMonsterSpells)
        {
            this.ConfigVersion = version;
            this._cacheWarriorConfigs = warriorConfigs;
            this._cacheSpellConfigs = spellConfigs;
            this._cacheEquipConfigs = equipConfigs;
            this._cacheGemConfigs = attachmentConfigs;
            this._cacheArtifactConfigs = artifactConfigs;
            this._cacheTechConfigs = techConfigs;
            this._cacheHitsPerSecondTable = hitsPerSecondTable;
            this._cacheMissTable = missTable;
            this._cacheCriticalTable = criticalTable;
            this._cacheTenacityTable = tenacityTable;
            this._cacheTeams = teamConfigs;
            this._cacheMonsterSpells = teamMonsterSpells;

            // Cleared first so that teams from an earlier Initiate do not stay reachable by id.
            _teamsById.Clear();
            Team[] teams = teamConfigs;
            foreach (Team team in teams)
            {
                _teamsById[team.ID] = team;
            }

            // A fresh dictionary drops categories left from an earlier Initiate; each warrior type
            // is added once, under the category of its level-0 config.
            _warriorsByCategory = new Dictionary<WarriorCategory, List<int>>();
            foreach (KeyValuePair<int, WarriorConfig[]> w in warriorConfigs)
            {
                List<int> a;
                WarriorCategory b = w.Value[0].category;
                _warriorsByCategory.TryGetValue(b, out a);
                if (a == null)
                {
                    a = new List<int>();
                    _warriorsByCategory[b] = a;
                }
                a.Add(w.Key);
            }
        }


        /// <summary>
        /// Reads the same table in the same way as GetWarriorConfig.
        /// </summary>
        public WarriorConfig GetHeroConfig(int warriorType, int level)
        {
            return GetItem<WarriorConfig>(_cacheWarriorConfigs, warriorType, level);
        }

        public WarriorConfig GetWarriorConfig(int warriorType, int level)
        {
            return GetItem<WarriorConfig>(_cacheWarriorConfigs, warriorType, level);
        }

        /// <summary>
        /// Returns the whole per-level array for the type, or null when the type is not known.
        /// </summary>
        public WarriorConfig[] GetWarriorLevelConfgis(int warriorType)
        {
            WarriorConfig[] a;
            _cacheWarriorConfigs.TryGetValue(warriorType, out a);
            return a;
        }

        public SpellConfig GetSpellConfig(int spellId, int level)
        {
            return GetItem<SpellConfig>(_cacheSpellConfigs, spellId, level);
        }

        public SpellConfig[] GetSpellConfigs(int spellId)
        {
            return GetItems<SpellConfig>(_cacheSpellConfigs, spellId);
        }

        /// <summary>
        /// Handles three cases by level. If the spell has no array yet, or only an empty one, the
        /// config becomes a one-element array whatever its level. If the array is too short, it
        /// grows to level + 1 and every new slot gets this config: length 2 at level 4 gives length
        /// 5 with slots 2, 3 and 4 set. Otherwise the slot is overwritten in the existing array.
        /// </summary>
        public void SetSpellConfig(SpellConfig config)
        {
            int spellType = config.ID;
            int level = config.level;
            SpellConfig[] a;
            _cacheSpellConfigs.TryGetValue(spellType, out a);
            if(a==null||a.Length==0)
            {
                a = new SpellConfig[] { config };
                _cacheSpellConfigs[spellType] = a;
            }
            else if (a.Length <= level)
            {
                SpellConfig[] b = new SpellConfig[level + 1];
                Array.Copy(a, b, a.Length);
                for (int i = a.Length; i < b.Length; i++)
                {
                    b[i] = config;
                }
                _cacheSpellConfigs[spellType] = b;
            }
            else
            {
                // Writes into the cached array in place, so anyone holding it from
                // GetSpellConfigs(spellId) sees the change.
                a[level] = config;
            }
        }

        /// <summary>
        /// Quality is the equipment's rank; an unknown id gives 0.
        /// </summary>
        public int GetEquipQuality(int equipId)
        {
            EquipConfig a;
            if (_cacheEquipConfigs.TryGetValue(equipId, out a))
            {
                return a.rank;
            }
            return 0;
        }

        /// <summary>
        /// Level handling is left to EquipConfig.getAttachment; an unknown id gives null.
        /// </summary>
        public AttachmentConfig GetEquipConfig(int equipId, int level)
        {
            EquipConfig a;
            if (_cacheEquipConfigs.TryGetValue(equipId, out a))
            {
                return a.getAttachment(level);
            }
            return null;
        }

        public ArtifactConfig GetArtifactConfig(int artifactId, int level)
        {
            return GetItem<ArtifactConfig>(_cacheArtifactConfigs, artifactId, level);
        }

        /// <summary>
        /// Gems have one entry that matters here: level 0 is always requested.
        /// </summary>
        public AttachmentConfig GetGemConfig(int gemId)
        {
            return GetItem<AttachmentConfig>(_cacheGemConfigs, gemId, 0);
        }

        /// <summary>
        /// An unknown tech gives default(float), which is 0, and a level past the end reads the
        /// last value.
        /// </summary>
        public float GetTech(int techId, int level)
        {
            return GetItem<float>(_cacheTechConfigs, techId, level);
        }


        public float QueryShoot(float value)
        {
            return Query(_cacheHitsPerSecondTable, value);
        }

        public float QueryMiss(float value)
        {
            return Query(_cacheMissTable, value);
        }

        public float QueryCritical(float value)
        {
            return Query(_cacheCriticalTable, value);
        }

        public float QueryTenacity(float a)
        {
            return Query(_cacheTenacityTable, a);
        }

        /// <summary>
        /// Narrows the half-open range [left, right) by binary search until it holds one point,
        /// then blends that point with the next in a straight line. With points (0,0), (10,1) and
        /// (20,3), index 15 ends at left = 1 and gives 1 + (3 - 1) * (15 - 10) / (20 - 10) = 2. An
        /// exact key match returns its value at once. An index above the last key returns the last
        /// value. An index below the first key extends the line through the first two points, so -5
        /// gives -0.5 here.
        /// </summary>
        float Query(KeyValuePair<float, float>[] table, float index)
        {
            int left = 0;
            int right = table.Length;
            while (true)
            {
                // A one-point range ends the search; the last point has no neighbor to blend with,
                // so its own value is used.
                if (right - left <= 1)
                {
                    float b;
                    if (left == table.Length - 1)
                    {
                        b = table[left].Value;
                    }
                    else
                    {
                        float c = table[left].Value;
                        float e = table[left + 1].Value;
                        float f = table[left].Key;
                        float g = table[left + 1].Key;
                        b = c + (e - c) * (index - f) / (g - f);
                    }
                    return b;
                }
                int mid = (left + right) / 2;
                KeyValuePair<float, float> pMid = table[mid];
                // The invariant is that table[left] is at or below index, or left is still 0;
                // right only ever moves onto a key above index.
                if (pMid.Key > index)
                {
                    right = mid;
                }
                else if (pMid.Key < index)
                {
                    left = mid;
                }
                else
                {
                    return pMid.Value;
                }
            }
        }

        /// <summary>
        /// Gives default(T) when the table or type is missing, which is null for config classes and
        /// 0 for float. A level at or past the end is clamped to the last entry, so level 7 on
        /// three entries reads index 2.
        /// </summary>
        static T GetItem<T>(Dictionary<int, T[]> confs, int type, int level)
        {
            if (confs != null)
            {
                T[] cs;
                confs.TryGetValue(type, out cs);

                if (cs != null)
                {
                    if (level >= cs.Length)
                        level = cs.Length - 1;
                    return cs[level];
                }
            }
            return default(T);
        }

        /// <summary>
        /// Returns the cached array itself, not a copy, or null when it is missing.
        /// </summary>
        static T[] GetItems<T>(Dictionary<int, T[]> confs, int type)
        {
            T[] cs = null;
            if (confs != null)
            {
                confs.TryGetValue(type, out cs);
            }
            return cs;
        }
        #endregion
    }


    /// <summary>
    /// Holds one spell effect. What Value1 to Value3 mean depends on Operation, as set by the
    /// Prepare methods and read by the matching execute helpers.
    /// </summary>
    [Serializable]
    public class EffectConfig
    {
        public enum Modifier
        {
            changeTemp,
            changeAttByFix,
            autoUseSkill,
            addPassiveSkill,
            removePassiveSkill,
            damage,
            heal,
            autoHp,// 范围持续回血类型
            poison,// 范围持续伤害类型
            removeBad,// 清楚负面技能特效
            changeHP,
            changeDamage,
            changeCD,
        }
		
		/// <summary>
		/// Read by SelectTarget. Selectors ending in Hero pick from the armies, and the ExcludeMe
		/// variants leave out the acting warrior.
		/// </summary>
		public enum TargetSelector
		{
			self,
            target,
            source,
            enemyRanHero,
            enemyAllHero,
            enemyWeakHero,
            friendWeakHero,
            friendAllHeroExcludeMe,
            friendRanHeroExcludeMe,
            friendAllHero,
            enemyNearestFront,
        }
		
		/// <summary>
		/// Read by IsValidPassive: self always passes, while source and target require the event
		/// warrior to be the bullet's fromWarrior or toWarrior.
		/// </summary>
		public enum RegisterTarget
		{
			self,
            source,
            target,
        }

        /// <summary>
        /// ExecutePassive maps direct to one immediate run and halo to a halo on the army; every
        /// other value subscribes a handler to the matching warrior event.
        /// </summary>
        public enum RegisterMoment
        {
            direct,
            halo,
            startBullet,
            hitBullet,
            beforeDamage,
            killed,
            nextState,
            perSecond,
            missed,
            useSkill,
        }


        // valid conditions
        public VALRORIO.Configs.Conditions ValidConditions;

        // where to select the targets
        public TargetSelector Selector = TargetSelector.target;


        // when this config triggers
        public RegisterTarget RegisterOn;
        /// <summary>
        /// RevertExecutePassive switches on the same value to undo the hook, so Moment must not
        /// change between the two calls.
        /// </summary>
        public RegisterMoment Moment;


        /// <summary>
        /// Set only through Initiate. The parameterless constructor leaves it at changeTemp, the
        /// first enum value, with all three values at zero.
        /// </summary>
        private Modifier _modifier;

        private double _value1;
        private double _value2;
        private double _value3;



        // buffer id and type
        public int[] Buffers;

        /// <summary>
        /// Set outside this class. Heal, Poison, AutoHp, ChangeHP, changeAttByFix, the direct and
        /// halo moments, and Fetch's fallback all dereference it, so it must be set before any of
        /// them run.
        /// </summary>
        internal SpellConfig OwnerSpell;

        public EffectConfig() { }

        /// <summary>
        /// Each shorter constructor passes 0 for the values it leaves out.
        /// </summary>
        public EffectConfig(Modifier op) : this(op, 0) { }

        public EffectConfig(Modifier op, double v1) : this(op, v1, 0) { }

        public EffectConfig(Modifier op, double v1, double v2)
            : this(op, v1, v2, 0) { }

        public EffectConfig(Modifier op, double v1, double v2, double v3)
        {
            this.Initiate(op, v1, v2, v3);
        }

        public Modifier Operation
        {
            get { return this._modifier; }
        }

        public double Value1
        {
            get { return this._value1; }
        }

        public double Value2
        {
            get { return this._value2; }
        }

        public double Value3
        {
            get { return this._value3; }
        }

        /// <summary>
        /// Value1 is the warrior type and Value2 the fix; ExecuteBullet multiplies the fix by the
        /// bullet's scale.
        /// </summary>
        public void PrepareChangeTemp(int warriorType, float fix)
        {
            this.Initiate(Modifier.changeTemp, warriorType, fix, 0);
        }

        /// <summary>
        /// Value1 is the ability type as an int, Value2 the scale and Value3 the duration; Initiate
        /// rescales Value2 for scale-type abilities.
        /// </summary>
        public void PrepareChangeAttr(AbilityType type, float scale, float duration)
        {
            this.Initiate(Modifier.changeAttByFix, (int)type, scale, duration);
        }

        public void PrepareDamage(double type, double fix, double fixScale)
        {
            this.Initiate(Modifier.damage, type, fix, fixScale);
        }

        public void PrepareHeal(double ab, double fix, double fixScale)
        {
            this.Initiate(Modifier.heal, ab, fix, fixScale);
        }

        /// <summary>
        /// continuous is stored as 1 or 0. AutoUseSpell later passes Value3 == 0, which is true
        /// only when continuous was false.
        /// </summary>
        public void PrepareAutoUseSkill(int skillId, int skillLevel, bool continuous)
        {
            this.Initiate(Modifier.autoUseSkill, skillId, skillLevel, continuous ? 1 : 0);
        }

        /// <summary>
        /// Overwrites all four fields, so a Prepare call fully replaces whatever the effect held
        /// before.
        /// </summary>
        void Initiate(Modifier op, double v1, double v2, double v3)
        {
            this._modifier = op;
            this._value1 = v1;
            this._value2 = v2;
            this._value3 = v3;

            // format change value
            switch (op)
            {
                case Modifier.changeAttByFix:
                    // Scale-type abilities store Value2 in ten-thousandths, so 500 becomes 0.05.
                    // The multiplier acts on the freshly passed v2, so repeated Prepare calls
                    // never scale it twice.
                    if (Ability.IsScaleAbilityType((AbilityType)((int)v1)))
                        this._value2 *= 0.0001;
                    break;
            }
        }


        /// <summary>
        /// Each call adds one more event subscription, so calling it twice makes the effect fire
        /// twice per event until RevertExecutePassive is called as many times.
        /// </summary>
        internal void ExecutePassive(Warrior warrior)
        {
            switch(Moment)
            {
                case RegisterMoment.direct:
                    {
                        // The warrior's bullet is reused: it is set up for this warrior and
                        // OwnerSpell before the effect runs once at full scale.
                        Bullet bullet = warrior.bullet;
                        bullet.Initiate(warrior, this.OwnerSpell);
                        ExecuteDirect(bullet, warrior, SelectTarget(warrior, bullet), 1);
                    }
                    break;

                case RegisterMoment.halo:
                    warrior.army.AddHalo(new Halo(warrior, this.OwnerSpell, this));
                    break;

                case RegisterMoment.startBullet:
                    warrior.OnStartBullet += BulletPassiveEffect;
                    break;

                case RegisterMoment.hitBullet:
                    warrior.OnHitBullet += BulletPassiveEffect;
                    break;

                case RegisterMoment.beforeDamage:
                    warrior.OnBeforeDamage += BulletPassiveEffect;
                    break;

                case RegisterMoment.killed:
                    warrior.OnKilled += BulletPassiveEffect;
                    break;

                case RegisterMoment.missed:
                    warrior.OnMiss += BulletPassiveEffect;
                    break;

                case RegisterMoment.nextState:
                    warrior.OnNextState += WarriorEventPassiveEffect;
                    break;

                case RegisterMoment.perSecond:
                    warrior.OnPerSecond += WarriorEventPassiveEffect;
                    break;

                case RegisterMoment.useSkill:
                    warrior.OnTriggerSpell += WarriorPassiveEffect;
                    break;

                default :
                    break;
            }
        }

        /// <summary>
        /// A delegate removal takes away one subscription of the same handler on this instance. The
        /// direct moment has nothing to undo.
        /// </summary>
        internal void RevertExecutePassive(Warrior warrior)
        {
            switch(Moment)
            {
                case RegisterMoment.direct:
                    break;
                
                case RegisterMoment.halo :
                    warrior.army.RemoveHalo(warrior, this);
                    break;

                case RegisterMoment.startBullet :
                    warrior.OnStartBullet -= BulletPassiveEffect;
                    break;

                case RegisterMoment.hitBullet:
                    warrior.OnHitBullet -= BulletPassiveEffect;
                    break;

                case RegisterMoment.beforeDamage :
                    warrior.OnBeforeDamage -= BulletPassiveEffect;
                    break;

                case RegisterMoment.killed :
                    warrior.OnKilled -= BulletPassiveEffect;
                    break;

                case RegisterMoment.missed:
                    warrior.OnMiss -= BulletPassiveEffect;
                    break;

                case RegisterMoment.nextState :
                    warrior.OnNextState -= WarriorEventPassiveEffect;
                    break;

                case RegisterMoment.perSecond :
                    warrior.OnPerSecond -= WarriorEventPassiveEffect;
                    break;

                case RegisterMoment.useSkill :
                    warrior.OnTriggerSpell -= WarriorPassiveEffect;
                    break;
            }
        }

        /// <summary>
        /// Modifiers other than damage are skipped when the bullet's target exists but is not
        /// countable. The conditions are checked next. changeTemp and changeDamage then change the
        /// bullet itself, and every other modifier goes to the targets picked by Selector.
        /// </summary>
        internal void ExecuteBullet(Warrior warrior, Bullet bullet, float scale)
        {
            if (bullet == null)
                return;
            if (((this._modifier != Modifier.damage) && bullet.toWarrior != null) && !bullet.toWarrior.IsCountable)
                return;

            if(ValidConditions!=null&&!ValidConditions.Pass(bullet))
            {
                return;
            }
            switch(this._modifier)
            {
                case Modifier.changeTemp :
                    // The fix is multiplied by the bullet's scale, so a fix of 0.2 at scale 0.5
                    // changes the temp by 0.1.
                    bullet.ChangeTemp((int)this._value1, (float)_value2 * scale);
                    return;

                case Modifier.changeDamage :
                    bullet.ChangeDamage((int)this._value1, (AbilityType)((int)this._value2), (float)this._value3 * scale);
                    return;
            }

            ExecuteDirect(bullet, warrior, SelectTarget(warrior, bullet), scale);
        }

        internal void ExecuteDirect(Bullet bullet, Warrior warrior, Warrior target, float alpha)
        {
            ExecuteDirect(bullet, warrior, ConvertTargets(target), alpha);
        }

        /// <summary>
        /// A null target list becomes an empty array, so the loops run zero times. changeTemp and
        /// changeDamage have no case here and do nothing on this path.
        /// </summary>
        internal void ExecuteDirect(Bullet bullet, Warrior warrior, Warrior[] targets, float alpha)
        {
            if (targets == null)
            {
                targets = new Warrior[0];
            }

            switch (this._modifier)
            {
                case Modifier.changeAttByFix :
                    {
                        foreach (Warrior target in targets)
                            target.ChangeAttr(warrior, this.OwnerSpell.ID, this, alpha);
                    }
                    break;

                case Modifier.autoUseSkill :
                    {   
                        AutoUseSpell(warrior, targets);
                    }
                    break;

                case Modifier.addPassiveSkill :
                    AddPassiveSpell(targets);
                    break;

                case Modifier.removePassiveSkill :
                    RemovePassiveSkill(targets);
                    break;

                case Modifier.removeBad :
                    {
                        foreach (Warrior target in targets)
                            target.RemoveBad();
                    }
                    break;

                case Modifier.heal :
                    {
                        foreach (Warrior target in targets)
                            this.Heal(warrior, target, alpha);
                    }
                    break;

                case Modifier.poison :
                    {
                        foreach (Warrior target in targets)
                            this.Poison(warrior, target, alpha);
                    }
                    break;

                case Modifier.autoHp :
                    {
                        foreach (Warrior target in targets)
                            this.AutoHp(warrior, target, alpha);
                    }
                    break;

                case Modifier.damage :
                    {
                        foreach (Warrior target in targets)
                            bullet.Damage(this, target, alpha);
                    }
                    break;

                case Modifier.changeHP:
                    ChangeHP(bullet, targets, alpha);
                    break;

                case Modifier.changeCD :
                    {
                        foreach (Warrior target in targets)
                            this.ChangeCD(target, alpha);
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the effect's own three values unless all are zero, in which case it uses
        /// OwnerSpell's attackRate, apRate and extraDamage.
        /// </summary>
        internal void Fetch(out float skillAtk1, out float skillAtk2, out float skillAtk3)
        {
            skillAtk1 = (float)this._value1;
            skillAtk2 = (float)this._value2;
            skillAtk3 = (float)this._value3;
            if (skillAtk1 == 0f && skillAtk2 == 0f && skillAtk3 == 0f)
            {
                skillAtk1 = this.OwnerSpell.attackRate;
                skillAtk2 = this.OwnerSpell.apRate;
                skillAtk3 = this.OwnerSpell.extraDamage;
            }
        }

        /// <summary>
        /// Passive handlers all apply the effect at scale 1, and only when IsValidPassive agrees.
        /// </summary>
        void BulletPassiveEffect(Warrior warrior, Bullet bullet)
        {
            if (IsValidPassive(warrior, bullet))
            {
                this.ExecuteBullet(warrior, bullet, 1);
            }
        }

        /// <summary>
        /// The nextState and perSecond events carry only the warrior, so its shared bullet is set
        /// up for OwnerSpell first.
        /// </summary>
        void WarriorEventPassiveEffect(Warrior warrior)
        {
            Bullet bullet = warrior.bullet;
            bullet.Initiate(warrior, OwnerSpell);
            BulletPassiveEffect(warrior, bullet);
        }

        /// <summary>
        /// Unlike the other events, the bullet is set up for the spell the warrior is casting now,
        /// not for OwnerSpell.
        /// </summary>
        void WarriorPassiveEffect(Warrior warrior)
        {
            Bullet bullet = warrior.bullet;
            bullet.Initiate(warrior, warrior.CurrentSpell.spellConfig);
            BulletPassiveEffect(warrior, bullet);
        }

        /// <summary>
        /// An inactive warrior never passes, and any exception during the check, such as a missing
        /// bullet, counts as a fail.
        /// </summary>
        bool IsValidPassive(Warrior warrior, Bullet bullet)
        {
            bool can = false;
            try
            {
                if (warrior.IsActive)
                {
                    switch (RegisterOn)
                    {
                        case RegisterTarget.self:
                            can = true;
                            break;
                        case RegisterTarget.source:
                            can = bullet.fromWarrior == warrior;
                            break;
                        case RegisterTarget.target:
                            can = bullet.toWarrior == warrior;
                            break;
                    }
                }
            }
            catch (Exception)
            {
                can = false;
            }
            return can;
        }

        /// <summary>
        /// Single-warrior selectors go through ConvertTargets, which drops null or inactive picks.
        /// The all-hero selectors return the army's arrays as given. Any exception gives null,
        /// which ExecuteDirect treats as no targets.
        /// </summary>
        Warrior[] SelectTarget(Warrior warrior, Bullet bullet)
        {
            Warrior[] targets = null;
            try
            {
                switch (Selector)
                {
                    case TargetSelector.self:
                        targets = ConvertTargets(warrior);
                        break;
                    case TargetSelector.target:
                        targets = ConvertTargets(bullet.toWarrior);
                        break;
                    case TargetSelector.source:
                        targets = ConvertTargets(bullet.fromWarrior);
                        break;
                    case TargetSelector.enemyRanHero:
                        targets = ConvertTargets(warrior.army.mEnemyArmy.GetRandomHero());
                        break;
                    case TargetSelector.enemyAllHero:
                        targets = warrior.army.mEnemyArmy.GetAllHero();
                        break;
                    case TargetSelector.enemyWeakHero:
                        targets = ConvertTargets(warrior.army.mEnemyArmy.GetWeakHero());
                        break;
                    case TargetSelector.friendWeakHero:
                        targets = ConvertTargets(warrior.army.GetWeakHero());
                        break;
                    case TargetSelector.friendAllHeroExcludeMe :
                        targets = warrior.army.GetAllHero(warrior);
                        break;
                    case TargetSelector.friendRanHeroExcludeMe :
                        targets = ConvertTargets(warrior.army.GetRandomHero(warrior));
                        break;
                    case TargetSelector.friendAllHero :
                        targets = warrior.army.GetAllHero();
                        break;
                    case TargetSelector.enemyNearestFront :
                        targets = ConvertTargets(warrior.army.mEnemyArmy.GetNearestFrontTarget(warrior, this.OwnerSpell));
                        break;
                }
            }
            catch(Exception)
            {
                targets = null;
            }
            return targets;
        }

        /// <summary>
        /// Wraps an active warrior in a one-element array; null or inactive gives null, not an
        /// empty array.
        /// </summary>
        internal static Warrior[] ConvertTargets(Warrior target)
        {
            if (target != null && target.IsActive)
            {
                return new Warrior[]{target};
            }
            return null;
        }

        /// <summary>
        /// Only an active, wounded target is healed. The amount is the caster's total attack from
        /// the Fetch ratios, times the target's healScale, times alpha.
        /// </summary>
        void Heal(Warrior warrior, Warrior target, float alpha)
        {
            if (target != null && target.IsActive && target.IsWounded)
            {
                float attackRatio;
                float apRatio;
                float extra;
                this.Fetch(out attackRatio, out apRatio, out extra);
                float healAmount = warrior.GetTotalAttack(attackRatio, apRatio, extra) * target.GetScale(AbilityType.healScale) * alpha;
                target.DeltaHp(warrior, this.OwnerSpell.ID, healAmount, DamageType.Normal);
            }
        }

        /// <summary>
        /// Value1 is the scale, Value2 the addition and Value3 the duration. The spell's rates come
        /// from OwnerSpell directly, not through Fetch, and the effect is added only when the
        /// amount is positive.
        /// </summary>
        void Poison(Warrior warrior, Warrior target, float alpha)
        {
            if (target != null && target.IsActive)
            {
                float scale = (float)this._value1;
                float addition = (float)this._value2;
                float duration = (float)this._value3;
                float poisonAmount = warrior.GetPoison(target,this.OwnerSpell.executeType, this.OwnerSpell.attackRate, this.OwnerSpell.apRate, this.OwnerSpell.extraDamage, scale, addition) * alpha;
                if (poisonAmount > 0f)
                {
                    target.AddEffect(this.OwnerSpell.ID, AbilityType.poison, poisonAmount, duration, this.Buffers);
                }
            }
        }

        /// <summary>
        /// Follows the same value layout and positive-only rule as Poison, but adds an autoHp
        /// effect.
        /// </summary>
        void AutoHp(Warrior warrior, Warrior target, float alpha)
        {
            if(target != null&&target.IsActive)
            {
                float scale = (float)this._value1;
                float addition = (float)this._value2;
                float duration = (float)this._value3;
                float healAmount = warrior.GetAutoHp(target, this.OwnerSpell.attackRate, this.OwnerSpell.apRate, this.OwnerSpell.extraDamage, scale, addition) * alpha;
                if (healAmount > 0f)
                {
                    target.AddEffect(this.OwnerSpell.ID, AbilityType.autoHp, healAmount, duration, this.Buffers);
                }
            }
        }

        /// <summary>
        /// Value1 below 10 is a spell slot index, and 10 or more is a spell id. The cooldown
        /// changes by -Value2 * alpha, so Value2 = 2 at alpha 1 gives -2.
        /// </summary>
        void ChangeCD(Warrior target, float alpha)
        {
            if(target !=null&&target.IsActive)
            {
                Spell spell = null;
                int spellIndexOrId = (int)this._value1;
                if (spellIndexOrId < 10)
                {
                    spell = target.spellBehavior.GetSpellByIndex(spellIndexOrId);
                }
                else
                {
                    spell = target.spellBehavior.GetSpell(spellIndexOrId);
                }
                if(spell !=null)
                {
                    float cdDelta = -(float)this._value2 * alpha;
                    spell.DeltaCDTime(cdDelta);
                }
            }
        }

        void AutoUseSpell(Warrior warrior, Warrior[] targets)
        {
            // With the self selector no target list is passed on, even if one was selected.
            if (Selector == TargetSelector.self)
                targets = null;

            // The source and target selectors both set the isSource flag; Value1 is the spell id
            // and Value2 its level.
            bool isSource = Selector == TargetSelector.source || Selector == TargetSelector.target;

            SpellConfig.AutoUseSpell(warrior, targets, isSource, (int)_value1, (int)_value2, 0f, _value3 == 0);
        }

        /// <summary>
        /// Looks up the spell by Value1 and level Value2. A zero duration in Value3 is passed on as
        /// -1, and an unknown spell adds nothing.
        /// </summary>
        void AddPassiveSpell(Warrior[] targets)
        {
            if (targets == null || targets.Length == 0)
                return;

            SpellConfig sc = ConfigsManager.Instance.GetSpellConfig((int)_value1, (int)_value2);
            float duration = (float)_value3;
            if(sc!=null)
            {
                if (duration == 0)
                    duration = -1;
                foreach (Warrior target in targets)
                {
                    Spell.TriggerPassive(target, sc, duration, this.Buffers);
                }
            }
        }

        /// <summary>
        /// Value1 is the passive spell id; ExecuteDirect always passes a non-null array here.
        /// </summary>
        void RemovePassiveSkill(IEnumerable<Warrior> targets)
        {
            int id = (int)_value1;
            foreach (Warrior target in targets)
            {
                target.RemovePassiveSpell(id);
            }
        }

        /// <summary>
        /// Value1 == 0 reads the stat from the bullet's source, and any other value reads it from
        /// the bullet's target. Value2 names the stat: hp, maxHp, or any other ability as shown.
        /// The amount is the stat times skillScale times Value3, so maxHp 1000 with Value3 0.1 at
        /// scale 1 gives 100. It is credited to the bullet's source on every target.
        /// </summary>
        void ChangeHP(Bullet bullet, Warrior[] targets, float skillScale)
        {
            if (targets == null || targets.Length == 0)
                return;
            float hp = 0f;
            Warrior eWarrior;
            if (this._value1 == 0)
            {
                eWarrior = bullet.fromWarrior;
            }
            else
            {
                eWarrior = bullet.toWarrior;
            }
            Warrior warrior = eWarrior;
            AbilityType at = (AbilityType)((int)this._value2);
            switch (at)
            {
                case AbilityType.hp:
                    hp = warrior.hp;
                    break;
                case AbilityType.maxHp:
                    hp = warrior.maxHp;
                    break;
                default:
                    hp = warrior.GetShowingAbility(at);
                    break;
            }
            hp *= skillScale * (float)this._value3;
            foreach (Warrior target in targets)
            {
                target.DeltaHp(bullet.fromWarrior, OwnerSpell.ID, hp, DamageType.Normal);
            }
        }
    }
}
