/*
 * Simulates one combatant in a fixed-step battle as a state machine that the battle drives through
 * Update, 0.02 seconds per tick. Each tick advances ghost and spell behaviour, raises per-second
 * events, then dispatches on state to Moving, Attacking or Stating; each of these ends in
 * StartNextState, where listeners and spellBehavior pick attack, wait or move. Stats are layered:
 * base values in the abilities dictionary, timed Effect entries added through AddEffect and
 * ChangeAttr, and reference-counted flags; GetDynamicAbility sums the first two. Every hp change
 * passes through DeltaHp, which drains superShield and shield first, caps at maxHp and queues the
 * change on battle.deltaHpManager. The front and back neighbour lists cap movement speed and are
 * relinked when the warrior dies. UpdateAbilities clears the ability table, so it must run before
 * OnInitiated adds team abilities and derives maxHp from them.
 */
using VALRORIO.Actions;
using VALRORIO.Data;
using VALRORIO.Configs;
using VALRORIO.Utils;
using System.Collections.Generic;

namespace VALRORIO
{
	/// <summary>武士类</summary>
	public class Warrior : Updatable
	{
		/// <summary>
		/// idling, dead, win and lose are the states IsActive treats as inactive. waiting, hurting
		/// and stone last for stateDuration and are ended by Stating.
		/// </summary>
		public enum State
		{
			idling,
			waiting,
			moving,
			attacking,

			dead,
			rushing,
			spelling,
			hurting,
			stone,
			win,
			lose
		}

		/// <summary>
		/// Moving checks army.IsWalkedIn only once stateTime passes this value, then resets
		/// stateTime, so the check runs about every 0.1 seconds instead of every tick.
		/// </summary>
		private const float MoveCheckInterval = 0.1f;
		
		/// <summary>
		/// Stored from the constructor and exposed unchanged by Id.
		/// </summary>
		internal readonly int id;

		/// <summary>武士静态属性</summary>
		internal readonly WarriorConfig config;

		/// <summary>武士动态属性</summary>
		internal readonly WarriorInfo info;

		/// <summary>
		/// Copied from army.IsPlayer, or true when there is no army. It sets the sign of baseSpeed,
		/// the facing, and whether entering spelling asks the battle to freeze.
		/// </summary>
		internal bool isOwnSide;

		/// <summary>武士所属军队</summary>
		internal Army army;

		/// <summary>武士所属战斗管理器</summary>
		internal BattleManager battle;

		/// <summary>半宽</summary>
		internal float halfWidth;

		/// <summary>半高</summary>
		internal float halfHeight;

		/// <summary>累积的生命变化</summary>
		internal float totalDeltaHp;

		/// <summary>生命</summary>
		internal float hp;

		/// <summary>总生命</summary>
		internal float maxHp;

		/// <summary>属性计算用坐标</summary>
		internal float x;

		/// <summary>属性计算用坐标</summary>
		internal float y;

		/// <summary>左边界</summary>
		internal float left;

		/// <summary>属性计算用坐标</summary>
		internal float bottom;

		/// <summary>右边界</summary>
		internal float right;

		/// <summary>属性计算用坐标</summary>
		internal float top;

		/// <summary>目标坐标</summary>
		private float targetX;

		/// <summary>目标坐标</summary>
		private float targetY;

		/// <summary>
		/// Set by StartAttack and left unchanged when the attack ends.
		/// </summary>
		private Warrior target;

		/// <summary>
		/// Written only at the end of SetState, after the transition checks and OnStateChanged have
		/// run.
		/// </summary>
		private State state;

		/// <summary>状态持续时间</summary>
		private float stateTime;

		/// <summary>状态全持续时间</summary>
		private float stateDuration;
		
		/// <summary>每秒回血计时</summary>
		private float regenTimer;
		
		/// <summary>本帧时间步长</summary>
		private float deltaTime;

		/// <summary>当前移动速度</summary>
		private float moveSpeed;

		/// <summary>基础移动速度（带方向）</summary>
		private float baseSpeed;

		/// <summary>
		/// StartAttack clears it and Attacking sets it when the hit fires. While it is false in the
		/// spelling state, a new ban flag cancels the spell, and leaving spelling calls
		/// SpellInterrupt on the enemy army.
		/// </summary>
		private bool attackExecuted;

		/// <summary>
		/// True while this warrior holds one RequestStartFreeze on the battle. Both SetState and
		/// Attacking check it before calling RequestStopFreeze, so each start request is released
		/// at most once.
		/// </summary>
		private bool freezeRequested;

		/// <summary>控场</summary>
		internal GhostBehaviour ghost;

		/// <summary>法术</summary>
		internal SpellBehavior spellBehavior;
	
		internal float attackRate;
		/// <summary>
		/// Stays null until the first AddHalo creates it.
		/// </summary>
		private CompactArray<Halo> halos;
		/// <summary>
		/// Set by StartAttack. Attacking, SteelArmorPower, the ban-flag check and the attack
		/// animation speed read it while the state is attacking or spelling.
		/// </summary>
		private Spell currentSpell;
		
		/// <summary>每秒事件触发计数</summary>
		private float secondTimer;

		/// <summary>子弹</summary>
		internal Bullet bullet = new Bullet();

		/// <summary>属性</summary>
		private Dictionary<int, float> abilities = new Dictionary<int, float>();

		/// <summary>临时移除后可以恢复的属性</summary>
		private Dictionary<int, EffectConfig> effectConfigs = new Dictionary<int, EffectConfig>();

		/// <summary>效果</summary>
		private Dictionary<int, Effect> effects = new Dictionary<int, Effect>();

		/// <summary>
		/// Pooled actions that UpdateActions ticks and recycles, and that RemovePendingActions or
		/// RemovePassiveSpell cut short.
		/// </summary>
		private CompactArray<WarAction> actions = new CompactArray<WarAction>();

		/// <summary>
		/// Neighbours this warrior treats as ahead of it. GetMoveSpeed caps speed by them, and
		/// IsBlockedByFriend looks for same-side entries.
		/// </summary>
		private CompactArray<Warrior> frontWarriors = new CompactArray<Warrior>();

		/// <summary>
		/// Neighbours behind this warrior. GetBackwardNearestFriend searches them, and
		/// RemoveFrontBackRelation links them to the front list.
		/// </summary>
		private CompactArray<Warrior> backWarriors = new CompactArray<Warrior>();

		/// <summary>状态标记</summary>
		private Dictionary<int, int> flags = new Dictionary<int, int>();

		/// <summary>
		/// Animation playback multiplier. Update resets it to 1 on every tick, then sets it to 0
		/// when frozen or scales it by move speed or attack cadence.
		/// </summary>
		private float speedRatio = 1;

		/// <summary>
		/// Scratch list for removals, because the effects dictionary cannot be changed while its
		/// values are being enumerated.
		/// </summary>
		private List<AbilityType> removedEffects = new List<AbilityType>();

		/// <summary>目标排序用的优先值</summary>
		internal float comparePriority;
		
		/// <param name="id">战士Id，用于复活</param>
		/// <param name="info">武士动态属性</param>
		internal Warrior(int id, WarriorInfo info)
		{
			this.id = id;

			this.info = info;
			config = info.Config;

			// spellBehavior is built with this warrior and its spell configs before any update can
			// reach it.
			spellBehavior = new SpellBehavior(this);
			spellBehavior.SetConfigs(info.GetSpells());

			// The half extents let the X and Y setters keep left, right, bottom and top in step
			// with the centre.
			halfWidth = info.Width * 0.5f;
			halfHeight = info.Height * 0.5f;
			// Goes through the Army setter with null, so a new warrior starts as own side with
			// baseSpeed equal to +config.speed. battle stays unset until a real army is assigned.
			Army = null;
		}


		#region Event

		public delegate void RunHandler();

		public delegate void StartActionHandler(WarAction action);

		public delegate void EffectAddedHandler(int spellType, AbilityType type, float value);

		public delegate void EffectHandler(AbilityType type);

		public delegate void FlagHandler(int flag);

		public delegate void StateChangedHandler(State newState, State oldState);

		public delegate void DeltaHpHandler(Warrior source, int spellType, float delta, DamageType damageType);

		public delegate void BulletHandler(Warrior warrior, Bullet bullet);

		public delegate void WarriorHandler(Warrior warrior);

		public delegate void SpellFailHandler(int spellType, int reason);

		public delegate void SpellHandler(int spellType);

		public event StartActionHandler OnStartAction;

		public event EffectAddedHandler OnAddEffect;

		public event EffectHandler OnRemoveEffect;

		public event FlagHandler OnFlagOn;

		public event FlagHandler OnFlagOff;

		public event StateChangedHandler OnStateChanged;

		/// <summary>
		/// DeltaHp does not raise this event directly. It is raised only through FireOnDeltaHp.
		/// </summary>
		public event DeltaHpHandler OnDeltaHp;

		/// <summary>
		/// Raised only by TheoryDamage. HasTheoryDamageListener reports whether any handler is
		/// attached.
		/// </summary>
		public event DeltaHpHandler OnTheoryDamage;

		/// <summary>
		/// Raised synchronously inside DeltaHp with the delta left after shields and the maxHp cap.
		/// </summary>
		public event DeltaHpHandler OnDetailedDeltaHp;

		public event BulletHandler OnMiss;

		public event WarriorHandler OnTriggerSpell;

		public event SpellFailHandler BigSpellFailed;

		public event SpellHandler SpellInterrupted;

		internal event BulletHandler OnStartBullet;

		internal event BulletHandler OnHitBullet;

		internal event BulletHandler OnBeforeDamage;

		internal event BulletHandler OnKilled;

		/// <summary>
		/// Raised first in StartNextState. If a handler changes the state, the default choice of
		/// attack, wait or move is skipped.
		/// </summary>
		internal event WarriorHandler OnNextState;

		/// <summary>
		/// Raised once per accumulated second of simulated time while the warrior is active and
		/// above 0 hp.
		/// </summary>
		internal event WarriorHandler OnPerSecond;

		#endregion

		#region Property
		
		/// <summary>武士唯一Id</summary>
		public int Id => id;

		/// <summary>武士种类Id</summary>
		public int TypeId => config.ID;

		/// <summary>武士等级Id</summary>
		public int Level => info.level;

		/// <summary>武士类别</summary>
		public WarriorCategory Category => config.category;

		/// <summary>武士静态属性</summary>
		public WarriorConfig Config => config;

		/// <summary>有未完成的动作</summary>
		internal bool HasActions => !actions.Empty;

		/// <summary>走动比率，0~1</summary>
		public float WalkingProgress
		{
			get
			{
				// army.WalkingProcess may fall outside the range, so it is clamped. For example,
				// -0.2 gives 0 and 1.3 gives 1.
				float progress = army.WalkingProcess(this);
				if (progress < 0)
				{
					progress = 0;
				}
				else if (progress > 1)
				{
					progress = 1;
				}
				return progress;
			}
		}

		/// <summary>所属阵营</summary>
		public Army Army
		{
			get => army;
			set
			{
				army = value;
				if (army != null)
				{
					// battle is only replaced when an army is given. Assigning null keeps the
					// previous manager.
					battle = army.Manager;
					isOwnSide = army.IsPlayer;
				}
				else
				{
					isOwnSide = true;
				}
				// Own-side warriors move toward +x and enemies toward -x. For example,
				// config.speed 3 gives +3 for the player side and -3 for the enemy.
				baseSpeed = isOwnSide ? config.speed : -config.speed;
			}
		}

		/// <summary>所属战斗管理器</summary>
		public BattleManager Battle => battle;

		/// <summary>是否飞行</summary>
		public bool IsFlying => config.isAirborne;

		/// <summary>是否修地形</summary>
		public bool CanRepairTerrain => config.canRepairTerrain;

		/// <summary>是否按位置经过</summary>
		public bool PassByPosition => config.passByPosition;

		/// <summary>移动时是否乱堆</summary>
		public bool MoveInCrowd => config.moveInCrowd;

		/// <summary>是否移动时震动</summary>
		public bool ShakeOnMove => config.shakeOnMove;

		/// <summary>能否发射火箭</summary>
		public bool CanFireRocket => config.canFireRocket;

		/// <summary>经验值</summary>
		public int Exp => info.exp;

		/// <summary>经验奖励</summary>
		public int ExpReward => info.expReward;

		/// <summary>战场x坐标</summary>
		public float ScreenX => battle.EngineToScreenX(x);

		/// <summary>战场y坐标</summary>
		public float ScreenY => battle.EngineToScreenY(y);

		/// <summary>战场左边界坐标</summary>
		public float ScreenLeft => battle.EngineToScreenX(left);

		/// <summary>战场下边界坐标</summary>
		public float ScreenBottom => battle.EngineToScreenY(bottom);

		/// <summary>战场宽度</summary>
		public float ScreenWidth => battle.EngineToScreenSize(info.Width);

		/// <summary>战场高度</summary>
		public float ScreenHeight => battle.EngineToScreenSize(info.Height);

		/// <summary>世界x坐标</summary>
		public float WorldX => battle.EngineToWorldX(x);

		/// <summary>世界z坐标</summary>
		public float WorldZ => battle.EngineToWorldZ(y);

		/// <summary>目标世界x坐标</summary>
		public float TargetWorldX => battle.EngineToWorldX(targetX);

		/// <summary>目标世界z坐标</summary>
		public float TargetWorldZ => battle.EngineToWorldZ(targetY);

		public Warrior Target => target;

		public bool IsGhost => ghost != null;

		/// <summary>
		/// Reads ghost.ghost, so it needs IsGhost to be true.
		/// </summary>
		public Warrior GhostOwner => ghost.ghost;

		/// <summary>死了</summary>
		public bool IsDead => state == State.dead;

		/// <summary>攻击状态中</summary>
		public bool IsAttacking => state == State.attacking;

		/// <summary>移动中</summary>
		public bool IsMoving => state == State.moving;

		/// <summary>坦克冲刺状态</summary>
		public bool IsRushing => state == State.rushing;

		/// <summary>施法中</summary>
		public bool IsSpelling => state == State.spelling;

		/// <summary>当前状态</summary>
		public State CurrentState => state;

		/// <summary>当前生命百分比，0~1</summary>
		public float HpPercent => hp / maxHp;

		/// <summary>当前生命</summary>
		public float Hp => hp;

		/// <summary>生命 上限</summary>
		public float MaxHp => maxHp;

		/// <summary>往屏幕左边走</summary>
		public bool FacingLeft
		{
			get
			{
				bool facingLeft;
				// With battle.isShowTarget set the facing is mirrored.
				if (battle.isShowTarget)
				{
					facingLeft = !isOwnSide;
				}
				else
				{
					facingLeft = isOwnSide;
				}
				return facingLeft;
			}
		}

		/// <summary>状态序列</summary>
		public int[] Flags
		{
			get
			{
				// RemoveFlags leaves entries whose count has dropped to 0 in the dictionary, so
				// only counts above 0 are reported.
				List<int> result = new List<int>();
				foreach (KeyValuePair<int, int> pair in flags)
				{
					if (pair.Value > 0)
					{
						result.Add(pair.Key);
					}
				}
				return result.ToArray();
			}
		}

		/// <summary>动作播放速度比</summary>
		public float SpeedRatio => speedRatio;

		/// <summary>瞄准</summary>
		public float ShootRate => ConfigsManager.Instance.QueryShoot(GetAbility(AbilityType.shoot)) + GetEffect(AbilityType.shoot) * 0.0001f;

		/// <summary>闪避</summary>
		public float MissRate => ConfigsManager.Instance.QueryMiss(GetAbility(AbilityType.miss)) + GetEffect(AbilityType.miss) * 0.0001f;

		/// <summary>暴击</summary>
		public float CriticalRate => ConfigsManager.Instance.QueryCritical(GetAbility(AbilityType.critical)) + GetEffect(AbilityType.critical) * 0.0001f;

		/// <summary>韧性</summary>
		public float TenacityRate => ConfigsManager.Instance.QueryTenacity(GetAbility(AbilityType.tenacity)) + GetEffect(AbilityType.tenacity) * 0.0001f;

		/// <summary>属性序列</summary>
		public Ability[] Abilities
		{
			get
			{
				List<Ability> result = new List<Ability>();
				// Energy lives in spellBehavior and is listed from there unless an energy ability
				// entry also exists.
				if (!abilities.ContainsKey((int)AbilityType.energy))
				{
					result.Add(new Ability(AbilityType.energy, Energy));
				}
				foreach (KeyValuePair<int, float> pair in abilities)
				{
					AbilityType i = (AbilityType)pair.Key;
					switch (i)
					{
						// Scale multipliers are left out. attack, ap and both armors are listed
						// through GetShowingAbility, which already multiplies their scales in.
						case AbilityType.hpScale:
						case AbilityType.attackScale:
						case AbilityType.apScale:
						case AbilityType.physicalArmorScale:
						case AbilityType.magicArmorScale:
						case AbilityType.healScale:
							break;
						default:
							result.Add(new Ability(i, GetShowingAbility(i)));
							break;
					}
				}
				return result.ToArray();
			}
		}

		/// <summary>效果序列</summary>
		public ICollection<Effect> Effects => effects.Values;

		/// <summary>能否被打断</summary>
		public bool IsInterruptible
		{
			get
			{
				// Damage consults this before trying to put a defender into the hurting state.
				if (!IsActive)
				{
					return false;
				}
				switch (state)
				{
					case State.rushing:
					case State.hurting:
					case State.stone:
						return false;
					default:
						return true;
				}
			}
		}
	
		/// <summary>（用于测试）动态移动速度的方向系数，负数表示向后移动</summary>
		public int MoveDirection
		{
			// Returns fixed codes in priority order: inactivity first, then faint, then the
			// current state.
			get
			{
				if (!IsActive)
				{
					return -1;
				}
				if (HasEffect(AbilityType.faint))
				{
					return -4;
				}
				switch (state)
				{
					case State.stone:
						return -5;
					case State.spelling:
						return -1;
					default:
						return 1;
				}
			}
		}

		/// <summary>能否被施加控制效果</summary>
		public bool IsDebuffable
		{
			get
			{
				if (!IsActive)
				{
					return false;
				}
				switch (state)
				{
					case State.stone:
						return false;
				}
				return true;
			}
		}

		/// <summary>能否被指定为移动目标</summary>
		public bool IsTargetable
		{
			get
			{
				if (!IsActive)
				{
					return false;
				}
				switch (state)
				{
					case State.rushing:
					case State.spelling:
					case State.stone:
						return false;
					default:
						return true;
				}
			}
		}

		/// <summary>抗打断强度</summary>
		internal float SteelArmorPower
		{
			get
			{
				// During attacking or spelling, the current spell's steelArmorPower is added.
				// Damage interrupts only when the attacker's interrupt power is strictly greater
				// than this total.
				float power = GetDynamicAbility(AbilityType.steelArmorPower);
				switch (state)
				{
					case State.attacking:
					case State.spelling:
						power += currentSpell.spellConfig.steelArmorPower;
						break;
				}
				return power;
			}
		}

		/// <summary>左右中间坐标</summary>
		internal float X
		{
			get => x;
			set
			{
				// Setting X always refreshes both edges. For example, halfWidth 0.5 and X = 2 give
				// left 1.5 and right 2.5; writing x directly would leave the edges stale.
				x = value;
				left = x - halfWidth;
				right = x + halfWidth;
			}
		}

		/// <summary>上下中间坐标</summary>
		internal float Y
		{
			get => y;
			set
			{
				y = value;
				bottom = y - halfHeight;
				top = y + halfHeight;
			}
		}

		/// <summary>下坐标</summary>
		internal float Bottom
		{
			get => bottom;
			// The edge setters move the centre so that the chosen edge lands on the value, keeping
			// the size unchanged.
			set => Y = value + halfHeight;
		}

		/// <summary>上坐标</summary>
		internal float Top
		{
			get => top;
			set => Y = value - halfHeight;
		}
	
		/// <summary>（上下中间）左坐标</summary>
		internal float Left
		{
			get => left;
			set => X = value + halfWidth;
		}

		/// <summary>（上下中间）右坐标</summary>
		internal float Right
		{
			get => right;
			set => X = value - halfWidth;
		}

		internal bool IsCountable
		{
			get
			{
				// Ghosts never count, and neither does any category other than Soldier, Hero or
				// Monster.
				if (!IsGhost)
				{
					switch (config.category)
					{
						case WarriorCategory.Soldier:
						case WarriorCategory.Hero:
						case WarriorCategory.Monster:
							return true;
					}
				}
				return false;
			}
		}

		public bool IsIdle => state == State.idling;

		/// <summary>没赢也没输也没死</summary>
		public bool IsActive
		{
			get
			{
				// Inactive warriors skip the active part of Update, ignore DeltaHp, and are
				// refused by IsTargetValid, IsDebuffable and the other state checks.
				switch (state)
				{
					case State.win:
					case State.lose:
					case State.idling:
					case State.dead:
						return false;
					default:
						return true;
				}
			}
		}

		/// <summary>未死且生命未满</summary>
		public bool IsWounded
		{
			get
			{
				// A dead warrior is never wounded, even though StartDie leaves hp at 0, below
				// maxHp.
				switch (state)
				{
					case State.dead:
						return false;
				}
				return hp < maxHp;
			}
		}

		/// <summary>shield或superShield</summary>
		public bool HasShield => GetDynamicAbility(AbilityType.shield) > 0 || GetDynamicAbility(AbilityType.superShield) > 0;

		/// <summary>当前怒气</summary>
		public float Energy => spellBehavior.energy;

		/// <summary>施法列表</summary>
		public Spell[] Spells => spellBehavior.spells;

		/// <summary>大招</summary>
		public BigSpell Ultimate => spellBehavior.ultimate;

		/// <summary>施法中，则不为null</summary>
		public Spell CurrentSpell => currentSpell;

		/// <summary>施法中的法术类型</summary>
		public int CurrentSpellType => currentSpell != null ? currentSpell.SpellType : 0;

		/// <summary>状态持续时间</summary>
		public float StateDuration => stateDuration;
	
		/// <summary>武士动态属性</summary>
		public WarriorInfo Info => info;

		/// <summary>移动速度</summary>
		internal float BaseMoveSpeed => baseSpeed * GetScale(AbilityType.moveSpeedScale);
	
		/// <summary>随机数</summary>
		internal BattleRandom Random => battle.battleRandom;
		
		/// <summary>内存池</summary>
		internal ActionsPool Pool => battle.actionsPool;

		#endregion

		public bool IsSame(WarriorInfo other)
		{
			return info.IsSame(other);
		}

		internal float GetShowingAbility(AbilityType type)
		{
			// hp and maxHp come from fields, energy from spellBehavior, and attack, ap and armors
			// with their scales applied. Any other type falls back to base plus effect.
			switch (type)
			{
				case AbilityType.hp:
					return hp;
				case AbilityType.maxHp:
					return maxHp;
				case AbilityType.energy:
					return Energy;
				case AbilityType.attack:
					return GetAttack();
				case AbilityType.ap:
					return GetAP();
				case AbilityType.physicalArmor:
					return GetArmor(AttackType.physical);
				case AbilityType.magicArmor:
					return GetArmor(AttackType.magic);
				default:
					return GetDynamicAbility(type);
			}
		}

		/// <summary>动态属性方法，取值范围 (-无穷, 无穷)</summary>
		internal float GetDynamicAbility(AbilityType type)
		{
			// A type missing from abilities or from effects contributes 0. For example, base
			// attack 100 with an effect total of -20 gives 80.
			return GetAbility(type) + GetEffect(type);
		}

		/// <summary>读取静态属性，带缓存</summary>
		internal float GetAbility(AbilityType type)
		{
			float value;
			// TryGetValue leaves value at 0 for an absent key, so unknown abilities read as 0.
			abilities.TryGetValue((int)type, out value);
			return value;
		}

		/// <summary>直接设置静态属性</summary>
		internal void SetAbility(AbilityType type, float value)
		{
			abilities[(int)type] = value;
		}

		/// <summary>设置属性改变值</summary>
		internal void DeltaAbility(AbilityType type, float delta)
		{
			float value;
			abilities.TryGetValue((int)type, out value);
			// An absent ability is treated as 0, so a delta creates the entry. For example, adding
			// 5 to a missing key stores 5.
			SetAbility(type, value + delta);
		}

		/// <summary>按比例设置属性改变值</summary>
		internal void DeltaScaleAbility(AbilityType type, float scale)
		{
			float value;
			abilities.TryGetValue((int)type, out value);
			// Multiplies by 1 + scale: 100 with 0.2 becomes 120, and with -0.2 becomes 80. An
			// absent ability stays 0 but gains an entry.
			SetAbility(type, value * (1 + scale));
		}

		/// <summary>设置属性改变值</summary>
		internal void DeltaAbility(Ability ability)
		{
			DeltaAbility(ability.abilityType, ability.value);
		}

		/// <summary>设置属性改变值</summary>
		internal void DeltaAbilities(Ability[] list)
		{
			// A null list is ignored. Otherwise each entry is added through DeltaAbility, so
			// repeated types accumulate.
			if (list != null)
			{
				foreach (Ability ability in list)
				{
					DeltaAbility(ability);
				}
			}
		}

		public bool HasEffect(AbilityType type)
		{
			return effects.ContainsKey((int)type);
		}

		internal EffectConfig GetEffectConfig(AbilityType type)
		{
			EffectConfig effectConfig;
			effectConfigs.TryGetValue((int)type, out effectConfig);
			return effectConfig;
		}

		internal void UpdateEffects(float delta)
		{
			if (effects.Count > 0)
			{
				foreach (Effect effect in effects.Values)
				{
					// When Effect.Update returns true, the effect is queued for removal.
					// OnRemoveEffect fires while the entry is still in the dictionary, and the
					// entry is deleted after the loop.
					if (effect.Update(this, delta))
					{
						removedEffects.Add(effect.ability);
						if (OnRemoveEffect != null)
						{
							OnRemoveEffect(effect.ability);
						}
					}
				}
			}
			if (removedEffects.Count > 0)
			{
				foreach (AbilityType i in removedEffects)
				{
					effects.Remove((int)i);
				}
				removedEffects.Clear();
			}
		}

		/// <summary>获得各类效果的数值</summary>
		internal float GetEffect(AbilityType type)
		{
			Effect effect;
			effects.TryGetValue((int)type, out effect);
			// Only totalValue of the Effect for the type is returned, or 0 when no effect exists.
			if (effect != null)
			{
				return effect.totalValue;
			}
			return 0;
		}

		/// <summary>处理护盾吸收伤害效果</summary>
		private float SorbEffect(AbilityType type, float damage)
		{
			Effect effect;
			effects.TryGetValue((int)type, out effect);
			if (effect != null)
			{
				// The effect-held part of the shield absorbs first. Whatever damage is left is
				// then taken out of the stored ability of the same type.
				damage = effect.Sorb(damage);
			}

			//效果吸收后的剩余伤害，由护盾属性继续吸收
			if (damage > 0)
			{
				float shield = GetAbility(type);
				if (shield > 0)
				{
					float sorbed;
					// Absorbs the smaller of shield and damage. For example, 5 left after the
					// effect against a stored shield of 15 absorbs 5, leaving 10 stored and 0
					// damage.
					if (shield < damage)
					{
						sorbed = shield;
					}
					else
					{
						sorbed = damage;
					}
					float absorbed = sorbed;
					damage -= absorbed;
					DeltaAbility(type, -absorbed);
				}
			}

			return damage;
		}

		internal void AddEffect(int spellType, AbilityType type, float value, float duration, int[] effectFlags)
		{
			switch (type)
			{
				// faint is dropped on warriors that cannot be debuffed. Otherwise it forces the
				// waiting state, where Stating holds them until the faint effect is gone, and
				// cancels pending actions unless already waiting.
				case AbilityType.faint:
				{
					if (!IsDebuffable)
					{
						return;
					}
					if (state != State.waiting)
					{
						StartWait();
						RemovePendingActions();
					}
					break;
				}
			}
			// Effects are merged per type into one Effect object. OnAddEffect fires only when that
			// object is first created, not when a later source stacks onto it.
			effects.TryGetValue((int)type, out Effect effect);
			bool isNew = false;
			if (effect == null)
			{
				effect = new Effect(type);
				effects[(int)type] = effect;
				isNew = true;
			}
			effect.Add(this, spellType, value, duration, effectFlags);
			if (isNew)
			{
				if (OnAddEffect != null)
				{
					OnAddEffect(spellType, type, value);
				}
			}
		}

		/// <summary>
		/// Strips this spell's contributions from every effect. Pending PassiveRevertAction entries
		/// for the same spell have their wait set to 0.
		/// </summary>
		internal void RemovePassiveSpell(int spellType)
		{
			foreach (Effect effect in effects.Values)
			{
				effect.Remove(this, spellType, false);
			}
			// Cancels the pending revert of that spell's passive by zeroing its wait.
			for (int i = actions.Count, o = 0; o < i; o++)
			{
				WarAction action = actions.Get(o);
				if (action != null && !action.finished)
				{
					if (action is PassiveRevertAction revertAction && revertAction.GetSpellType() == spellType)
					{
						revertAction.wait = 0;
					}
				}
			}
		}

		internal void RevertChangeAttr(EffectConfig effectConfig, float scale)
		{
			// Decodes effectConfig the same way as ChangeAttr: Value1 is the type, Value2 times
			// scale is the value, and Value3 is the duration.
			AbilityType type = (AbilityType)(int)effectConfig.Value1;
			float value = (float)effectConfig.Value2 * scale;
			float duration = (float)effectConfig.Value3;

			switch (type)
			{
				// hp, energy and stone changes are one-off in ChangeAttr, so there is nothing to
				// undo here.
				case AbilityType.hp:
				case AbilityType.energy:
				case AbilityType.stone:
					return;
				case AbilityType.maxHp:
					// Lowers maxHp and pulls hp down to it. For example, maxHp 1200 minus 200 with
					// hp 1100 leaves 1000 and 1000.
					maxHp -= value;
					if (hp > maxHp)
					{
						hp = maxHp;
					}
					break;
				default:
					// Only zero-duration effects are removed here, for the owning spell. Timed
					// ones are left to expire through UpdateEffects.
					if (duration == 0)
					{
						effects.TryGetValue((int)type, out Effect effect);
						if (effect != null)
						{
							effect.Remove(this, effectConfig.OwnerSpell.ID, true);
						}
					}
					break;
			}
		}

		internal void ChangeAttr(Warrior source, int spellType, EffectConfig effectConfig, float scale)
		{
			EffectConfig current = effectConfig;
			// Value1 selects the ability, Value2 scaled by scale is the amount, and Value3 is the
			// duration in seconds.
			AbilityType type = (AbilityType)(int)current.Value1;
			float value = (float)current.Value2 * scale;
			float duration = (float)current.Value3;

			switch (type)
			{
				case AbilityType.hp:
				{
					AddFlags(current.Buffers);
					// hp changes go straight through DeltaHp, so negative values are reduced by
					// shields like any damage.
					DeltaHp(source, spellType, value, DamageType.Normal);
					break;
				}
				case AbilityType.maxHp:
				{
					AddFlags(current.Buffers);
					// maxHp is raised and hp gets the same increase, so a +200 buff on 800/1000
					// gives 1000/1200.
					maxHp += value;
					DeltaHp(source, spellType, value, DamageType.Normal);
					RevertAction revertAction = Pool.Allocate<RevertAction>();
					// After duration, the flags and the maxHp bonus are taken back and hp is
					// capped. This is skipped if the warrior is no longer active by then.
					revertAction.Start(this, duration, () =>
					{
						if (IsActive)
						{
							RemoveFlags(current.Buffers);
							maxHp -= value;
							if (hp > maxHp)
							{
								hp = maxHp;
							}
						}
					});
					break;
				}
				case AbilityType.energy:
				{
					AddFlags(current.Buffers);
					spellBehavior.DeltaEnergy(value);
					break;
				}
				case AbilityType.stone:
				{
					// Stone is applied only to targetable warriors, so it cannot land during
					// rushing, spelling, stone itself, or any inactive state.
					if (IsTargetable)
					{
						StartStone(duration);
					}
					break;
				}
				default:
				{
					if (duration == 0)
					{
						// Zero duration is passed to Effect as -1. It is the same zero-duration
						// case that RevertChangeAttr removes explicitly.
						duration = -1;
					}
					AddEffect(spellType, type, value, duration, current.Buffers);
					break;
				}
			}
		}

		internal void RemoveBad()
		{
			foreach (Effect effect in effects.Values)
			{
				// Every effect whose IsBuff is true is removed, with OnRemoveEffect raised for
				// each. Removal from the dictionary is deferred until after the loop.
				if (effect.IsBuff)
				{
					effect.Remove(this);
					removedEffects.Add(effect.ability);
					if (OnRemoveEffect != null)
					{
						OnRemoveEffect(effect.ability);
					}
				}
			}
			if (removedEffects.Count > 0)
			{
				foreach (AbilityType i in removedEffects)
				{
					effects.Remove((int)i);
				}
				removedEffects.Clear();
			}
			// A warrior in hurting or stone is released at once through StartNextState instead of
			// waiting out stateDuration.
			switch (state)
			{
				case State.hurting:
				case State.stone:
					StartNextState();
					break;
			}
		}

		internal void AddAction(WarAction action)
		{
			actions.Add(action);
		}

		internal void FireStartAction(WarAction action)
		{
			if (OnStartAction != null)
			{
				OnStartAction(action);
			}
		}

		internal T GetAction<T>() where T : WarAction
		{
			// Looks up an action of type T through actions.TryGet.
			return actions.TryGet<T>();
		}

		/// <summary>
		/// Finished actions go back to the pool. Their slots are set to null during the loop and
		/// compacted afterwards, so indices stay valid while iterating. The return value is
		/// actions.Empty.
		/// </summary>
		internal bool UpdateActions()
		{
			bool removed = false;
			for (int count = actions.Count, i = 0; i < count; i++)
			{
				WarAction action = actions.Get(i);
				if (action != null)
				{
					if (action.finished)
					{
						battle.actionsPool.Recycle(action);
						actions.SetNull(i);
						removed = true;
					}
					else
					{
						// Actions advance by the deltaTime set in the latest Update. An action
						// that finishes now is recycled on the following pass.
						action.Update(deltaTime);
					}
				}
			}
			if (removed)
			{
				actions.Compact();
			}
			return actions.Empty;
		}

		/// <summary>
		/// Runs one fixed 0.02 second step. While the battle is frozen (battle.mFreezeCount &gt; 0), only
		/// own-side spellers keep advancing. Everyone else gets a zero step and a zero animation
		/// speed.
		/// </summary>
		public virtual void Update()
		{
			// When the battle is frozen, non-spelling warriors get deltaTime 0, so their timers,
			// movement and effects all pause for that tick.
			speedRatio = 1;
			if (battle.mFreezeCount > 0)
			{
				if (isOwnSide && IsSpelling)
				{
					deltaTime = 0.02f;
				}
				else
				{
					deltaTime = 0;
					speedRatio = 0;
				}
			}
			else
			{
				deltaTime = 0.02f;
			}
			if (IsActive)
			{
				// Death is detected here, on the tick after hp reaches 0. StartDie switches to
				// dead, so the state dispatch below returns before effects and regeneration run.
				if (hp <= 0)
				{
					StartDie();
				}
				else
				{
					if (ghost != null)
					{
						ghost.Update(deltaTime);
					}
					// Computed once and used both for spell cooldowns and for the attack animation
					// speed below.
					float scale = GetCoolDownScale();
					spellBehavior.Update(deltaTime, scale);
					secondTimer += deltaTime;
					if (secondTimer >= 1.0f)
					{
						if (OnPerSecond != null)
						{
							OnPerSecond(this);
						}
						// Subtracting instead of resetting keeps the leftover time, so the average
						// stays at one event per second.
						secondTimer -= 1.0f;
					}

					switch (state)
					{
						case State.moving:
							// Walk animation speed follows the movement scale. For example,
							// moveSpeedScale -0.25 plays it at 0.75.
							speedRatio *= GetScale(AbilityType.moveSpeedScale);
							break;
						case State.attacking:
							float cd = currentSpell.spellConfig.cloldDown;
							if (cd > 0)
							{
								// The attack animation speed follows the cooldown scale. A slowed
								// unit (scale < 1) plays slower. A hasted unit plays faster only
								// when its shortened interval cd/scale falls below the spell's BackTime
								// length, scaling by BackTime/interval. Example: cd 1, scale 2 and BackTime
								// 0.8 give interval 0.5 and a ratio of 1.6.
								if (scale < 1)
								{
									speedRatio *= scale;
								}
								else
								{
									float interval = cd / scale;
									if (interval < currentSpell.BackTime)
									{
										speedRatio *= currentSpell.BackTime / interval;
									}
								}
							}
							break;
					}
				}
			}

			// stateTime advances in every state, so the timers in Moving, Attacking and Stating
			// measure time since SetState reset it.
			stateTime += deltaTime;
			switch (state)
			{
				case State.moving:
					Moving(moveSpeed * deltaTime);
					break;
				case State.attacking:
				case State.spelling:
					Attacking();
					break;
				case State.waiting:
				case State.hurting:
				case State.stone:
					Stating();
					break;
				case State.dead:
					// Dead warriors stop here and never update effects or regenerate.
					return;
			}

			UpdateEffects(deltaTime);
			
			// Runs once per second of simulated time. For example, autoHp 5 against poison 8 gives
			// one DeltaHp of -3, which shields can absorb and which is ignored while inactive.
			regenTimer -= deltaTime;
			if (regenTimer <= 0)
			{
				regenTimer = 1;
				//回血与中毒合并计算
				float delta = GetDynamicAbility(AbilityType.autoHp) - GetEffect(AbilityType.poison);
				if (delta != 0)
				{
					DeltaHp(this, 0, delta, DamageType.Normal);
				}
			}
		}

		/// <summary>添加光环</summary>
		internal void AddHalo(Halo newHalo)
		{
			// The list is created on first use, so the first halo skips the duplicate check. Later
			// halos already present are ignored before Buff is applied.
			if (halos == null)
			{
				halos = new CompactArray<Halo>();
			}
			else if (halos.ContainsStrict(newHalo))
			{
				return;
			}
			newHalo.Buff(this);
			halos.Add(newHalo);
		}

		internal void RemoveHalo(Halo halo)
		{
			if (halos != null)
			{
				// Debuff is applied only for a halo that is actually in the list.
				int index = halos.IndexOfStrict(halo);
				if (index >= 0)
				{
					halo.Debuff(this);
					halos.RemoveAt(index);
				}
			}
		}
		
		internal void StartFight()
		{
			// Starts the regeneration countdown at a full second, so the first autoHp or poison
			// tick comes one second into the fight.
			regenTimer = 1;
			spellBehavior.PrepareStart();
		}

		internal void StartIdle()
		{
			SetState(State.idling);
		}

		internal void StartMove(float speed)
		{
			// SetState resets moveSpeed to 0, so the speed has to be assigned after the state
			// change.
			SetState(State.moving);
			moveSpeed = speed;
		}

		internal void StartAttack(Spell spell, bool spelling, float tx, float ty, Warrior enemy)
		{
			// Spell, target and the hit flag are set before SetState, so OnStateChanged handlers
			// see the new attack. Choosing spelling also triggers the own-side freeze request.
			currentSpell = spell;
			attackExecuted = false;
			targetX = tx;
			targetY = ty;
			target = enemy;
			SetState(spelling ? State.spelling : State.attacking);
		}

		internal void StartWait()
		{
			// A short 0.2 second pause. After it, Stating calls StartNextState, unless faint keeps
			// the warrior waiting.
			stateDuration = 0.2f;
			SetState(State.waiting);
		}

		internal void StartHurt(float duration)
		{
			// hurtTime comes from Damage, already scaled by config.hurtRate. Pending actions are
			// dropped so that queued steps of the interrupted attack do not run.
			stateDuration = duration;
			SetState(State.hurting);
			RemovePendingActions();
		}

		internal void StartStone(float duration)
		{
			stateDuration = duration;
			SetState(State.stone);
			RemovePendingActions();
		}

		internal void StartDie()
		{
			// The IsActive guard makes this run once. hp is forced to 0, the army records the
			// death, effects are cleared, neighbours are relinked, spells go idle and pending
			// actions are dropped.
			if (IsActive)
			{
				hp = 0;
				army.AddToDead(this);
				effects.Clear();
				SetState(State.dead);
				RemoveFrontBackRelation();
				spellBehavior.SetIdle();
				RemovePendingActions();
			}
		}

		internal void StartNextState()
		{
			// The old state is recorded so that a transition made by an OnNextState handler can be
			// detected and respected.
			State oldState = state;
			if (OnNextState != null)
			{
				OnNextState(this);
			}
			if (state != oldState)
			{
				return;
			}
			// 1 leaves the outcome to spellBehavior, 0 waits, and -1 moves. Movement falls back to
			// waiting when GetMoveSpeed is 0 because a neighbour blocks the way.
			int result = spellBehavior.TryTriggerByAttack(this);
			switch (result)
			{
				case 1:
					break;
				case 0:
					StartWait();
					break;
				case -1:
					float speed = GetMoveSpeed();
					if (speed != 0)
					{
						StartMove(speed);
					}
					else
					{
						StartWait();
					}
					break;
			}
		}

		public bool IsBlockedByFriend()
		{
			// Any same-side entry in the front list counts as blocking, whether or not it is
			// active.
			for (int i = frontWarriors.Count, o = 0; o < i; o++)
			{
				Warrior front = frontWarriors.Get(o);
				if (front.isOwnSide == isOwnSide)
				{
					return true;
				}
			}
			return false;
		}

		internal void SetState(State newState)
		{
			// Freeze bookkeeping runs before the terminal-state check below. Entering spelling
			// takes the freeze for own-side warriors, and any other target state releases it.
			switch (newState)
			{
				case State.spelling:
					if (isOwnSide && !freezeRequested)
					{
						freezeRequested = true;
						battle.RequestStartFreeze();
					}
					break;
				default:
					if (isOwnSide && freezeRequested)
					{
						freezeRequested = false;
						battle.RequestStopFreeze();
					}
					break;
			}
			switch (state)
			{
				// dead, win and lose are final, so any later SetState call leaves the state
				// unchanged.
				case State.dead:
				case State.win:
				case State.lose:
					return;
				case State.spelling:
					// Leaving spelling before the hit fired, other than by ending the battle or
					// dying, notifies the enemy army through SpellInterrupt.
					if (!attackExecuted)
					{
						switch (newState)
						{
							case State.win:
							case State.lose:
							case State.dead:
								break;
							default:
								army.mEnemyArmy.SpellInterrupt();
								break;
						}
					}
					break;
			}
			// Both state-local counters start again in every new state, including StartMove, which
			// sets moveSpeed afterwards.
			stateTime = 0;
			moveSpeed = 0.0f;
			if (OnStateChanged != null)
			{
				// Handlers receive (new, old) before state is assigned, so CurrentState still
				// reports the old state inside them.
				OnStateChanged(newState, state);
			}
			state = newState;
		}

		internal void Win()
		{
			if (IsActive)
			{
				// SetState runs first, then effects are cleared, so handlers reacting to the state
				// change still see the effects.
				SetState(State.win);
				effects.Clear();
			}
		}

		internal void Lose()
		{
			if (IsActive)
			{
				SetState(State.lose);
				effects.Clear();
			}
		}

		protected void Moving(float distance)
		{
			// Moves by the distance for this tick. For example, moveSpeed -3 over 0.02 seconds
			// moves x by -0.06, with the edges updated through X.
			X = x + distance;
			if (stateTime > MoveCheckInterval)
			{
				if (army.IsWalkedIn(this))
				{
					StartNextState();
				}
				else
				{
					stateTime = 0;
				}
			}
		}

		protected void Attacking()
		{
			// The hit happens once, after the FrontTime wind-up. The warrior leaves the state after
			// BackTime. Releasing the freeze at the moment of the hit lets the battle resume.
			if (!attackExecuted && stateTime > currentSpell.FrontTime)
			{
				if (isOwnSide && freezeRequested)
				{
					freezeRequested = false;
					battle.RequestStopFreeze();
				}
				attackExecuted = true;
				// When ExecuteAttack returns false, SpellInterrupted is raised with the spell
				// type. The state still runs on until BackTime.
				if (!currentSpell.ExecuteAttack())
				{
					if (SpellInterrupted != null)
					{
						SpellInterrupted(currentSpell.SpellType);
					}
				}
			}
			else if (stateTime > currentSpell.BackTime)
			{
				StartNextState();
			}
		}

		private void Stating()
		{
			// An active faint effect keeps the warrior in the state past its duration.
			// StartNextState is then retried on every tick.
			if (stateTime > stateDuration)
			{
				if (!HasEffect(AbilityType.faint))
				{
					StartNextState();
				}
			}
		}

		internal bool HasTheoryDamageListener()
		{
			return OnTheoryDamage != null;
		}

		internal void TheoryDamage(Warrior source, int spellType, float delta, DamageType damageType)
		{
			if (OnTheoryDamage != null)
			{
				OnTheoryDamage(source, spellType, delta, damageType);
			}
		}

		internal void DeltaHp(Warrior source, int spellType, float delta, DamageType damageType)
		{
			// Inactive warriors ignore every hp change, including heals and damage that arrives
			// after death.
			if (IsActive)
			{
				//计算护盾(superShield/shield)
				if (delta < 0)
				{
					float superShield = GetDynamicAbility(AbilityType.superShield);
					if (superShield > 0)
					{
						float rest = SorbEffect(AbilityType.superShield, -delta);
						float absorbed = -delta - rest;
						delta += absorbed;

						DeltaHp(this, 0, absorbed, DamageType.Normal);
					}
					if (delta < 0)
					{
						// The regular shield absorbs whatever superShield did not. For example,
						// 100 damage against shield 70 leaves delta -30.
						float shield = GetDynamicAbility(AbilityType.shield);
						if (shield > 0)
						{
							float shieldRest = SorbEffect(AbilityType.shield, -delta);
							float shieldAbsorbed = -delta - shieldRest;
							delta += shieldAbsorbed;
						}
					}
				}
				// Healing is capped at maxHp and the reported delta is cut to the real gain. For
				// example, hp 90/100 with +20 reports +10. hp is not clamped at 0; Update handles
				// death on its next tick.
				hp += delta;
				if (hp > maxHp)
				{
					delta -= hp - maxHp;
					hp = maxHp;
				}
				// Sums the hp change after shields and the cap.
				totalDeltaHp += delta;
				// Queued through battle.deltaHpManager rather than firing OnDeltaHp directly. FireOnDeltaHp
				// is the separate entry point that raises that event.
				battle.deltaHpManager.Queue(source, this, spellType, delta, damageType);

				if (OnDetailedDeltaHp != null)
				{
					OnDetailedDeltaHp(source, spellType, delta, damageType);
				}
			}
		}

		internal void FireOnDeltaHp(Warrior source, int spellType, float delta, DamageType damageType)
		{
			if (OnDeltaHp != null)
			{
				OnDeltaHp(source, spellType, delta, damageType);
			}
		}

		internal void FireBigSpellFailed(int spellType, int reason)
		{
			if (BigSpellFailed != null)
			{
				BigSpellFailed(spellType, reason);
			}
		}

		internal void FireOnStartBullet(Bullet shot)
		{
			if (OnStartBullet != null)
			{
				OnStartBullet(this, shot);
			}
		}

		internal void FireOnHitBullet(Bullet shot)
		{
			if (OnHitBullet != null)
			{
				OnHitBullet(this, shot);
			}
		}

		internal void FireOnBeforeDamage(Bullet shot)
		{
			if (OnBeforeDamage != null)
			{
				OnBeforeDamage(this, shot);
			}
		}

		internal void FireOnKilled(Bullet shot)
		{
			if (OnKilled != null)
			{
				OnKilled(this, shot);
			}
		}

		internal void FireOnMissed(Bullet shot)
		{
			if (OnMiss != null)
			{
				OnMiss(this, shot);
			}
		}

		internal void FireOnTriggerSpell()
		{
			// Nothing is raised unless an attack or spell has been started.
			if (currentSpell != null)
			{
				if (OnTriggerSpell != null)
				{
					OnTriggerSpell(this);
				}
			}
		}

		internal float GetTotalAttack(float attackRatio, float apRatio, float extra)
		{
			// Linear mix. For example, attack 100 × 1.2 plus ap 50 × 0.5 plus extra 10 gives 155.
			return GetAttack() * attackRatio + GetAP() * apRatio + extra;
		}

		internal float GetScale(AbilityType type)
		{
			// Scale abilities are offsets from 1, floored at 0. For example, -0.3 gives 0.7 and
			// -1.5 gives 0.
			float scale = 1 + GetDynamicAbility(type);
			if (scale < 0)
			{
				scale = 0;
			}
			return scale;
		}

		internal float GetCoolDownScale()
		{
			// Positive values speed up linearly and negative ones divide. For example, 0.5 gives
			// 1.5 and -1 gives 0.5, so the result is always above 0 and cd / scale in Update stays
			// finite.
			float value = GetDynamicAbility(AbilityType.coolDownScale);
			if (value >= 0)
			{
				return 1 + value;
			}
			return 1 / (1 - value);
		}

		private float GetAttack()
		{
			return GetDynamicAbility(AbilityType.attack) * GetScale(AbilityType.attackScale);
		}

		private float GetAP()
		{
			return GetDynamicAbility(AbilityType.ap) * GetScale(AbilityType.apScale);
		}

		private float GetArmor(AttackType attackType)
		{
			// The armor ability matching the attack type is multiplied by its own scale.
			float armor = GetDynamicAbility(attackType == AttackType.physical ? AbilityType.physicalArmor : AbilityType.magicArmor);
			float scale = GetScale(attackType == AttackType.physical ? AbilityType.physicalArmorScale : AbilityType.magicArmorScale);
			return armor * scale;
		}

		internal float GetDamage(Warrior defender, AttackType attackType, float attackRatio, float apRatio, float extra, DamageType damageType)
		{
			float critical;
			// Only critical hits use violenceScale as a multiplier. Every other damage type uses
			// 1.
			if (damageType == DamageType.Critical)
			{
				critical = GetScale(AbilityType.violenceScale);
			}
			else
			{
				critical = 1;
			}
			float criticalScale = critical;
			float bonus = GetDynamicAbility(attackType == AttackType.physical ? AbilityType.realPhysical : AbilityType.realMagic);
			float armor;
			// A null defender means no armor and no damageFree.
			if (defender != null)
			{
				armor = defender.GetArmor(attackType);
			}
			else
			{
				armor = 0.0f;
			}
			float defenderArmor = armor;
			float free;
			if (defender != null)
			{
				free = defender.GetDynamicAbility(AbilityType.damageFree);
			}
			else
			{
				free = 0.0f;
			}
			float damageFree = free;
			// For example, total attack 155, realPhysical 5, armor 40, critical scale 1.5 and
			// damageFree 20 give (155 + 5 - 40) × 1.5 - 20 = 160. Negative results become 0.
			float damage = (GetTotalAttack(attackRatio, apRatio, extra) + bonus - defenderArmor) * criticalScale - damageFree;
			if (damage < 0)
			{
				damage = 0;
			}
			return damage;
		}

		internal float GetPoison(Warrior defender, AttackType attackType, float attackRatio, float apRatio, float extra, float scale, float addition)
		{
			float bonus = GetDynamicAbility(attackType == AttackType.physical ? AbilityType.realPhysical : AbilityType.realMagic);
			float armor = defender.GetArmor(attackType);
			float damageFree = defender.GetDynamicAbility(AbilityType.damageFree);
			// scale multiplies only the attack and ap part. extra, the real bonus and addition are
			// added after it, and armor and damageFree are subtracted once. defender must not be
			// null here.
			float poison = (GetAttack() * attackRatio + GetAP() * apRatio) * scale + extra + bonus + addition - armor - damageFree;
			if (poison < 0)
			{
				poison = 0;
			}
			return poison;
		}

		internal float GetAutoHp(Warrior receiver, float attackRatio, float apRatio, float extra, float scale, float addition)
		{
			// The heal is multiplied by the receiver's healScale, not the caster's, and floored at
			// 0.
			float heal = ((GetAttack() * attackRatio + GetAP() * apRatio) * scale + extra + addition) * receiver.GetScale(AbilityType.healScale);
			if (heal < 0)
			{
				heal = 0;
			}
			return heal;
		}

		internal void Damage(int spellType, Bullet shot, Warrior defender, float damage, DamageType damageType, float interruptPower, float hurtTime)
		{
			if (damage < 0)
			{
				damage = 0;
			}
			// Damage goes through the defender's DeltaHp, so shields reduce it before hp.
			defender.DeltaHp(this, spellType, -damage, damageType);
			// A killing blow with damage above 0 heals the attacker by killToHeal × healScale,
			// adds energyRestorePerKill to its energy, then raises OnKilled on the attacker and
			// then on the defender.
			if (defender.hp <= 0 && damage > 0)
			{
				float heal = GetDynamicAbility(AbilityType.killToHeal) * GetScale(AbilityType.healScale);
				if (heal > 0)
				{
					DeltaHp(this, spellType, heal, DamageType.Normal);
				}
				spellBehavior.DeltaEnergy(GetDynamicAbility(AbilityType.energyRestorePerKill));

				FireOnKilled(shot);
				defender.FireOnKilled(shot);
			}
			else if (defender.IsInterruptible)
			{
				// The attacker's interruptPower ability is added to the hit's own power before the
				// strict comparison against SteelArmorPower.
				interruptPower += GetDynamicAbility(AbilityType.interruptPower);
				if (interruptPower > defender.SteelArmorPower)
				{
					defender.StartHurt(hurtTime * defender.config.hurtRate);
				}
			}
		}

		internal bool HitTest(float px, float py)
		{
			// Bounds are inclusive, so a point exactly on an edge counts as a hit.
			return left <= px && px <= right
				&& bottom <= py && py <= top;
		}

		internal void SetGhost(Warrior owner, float duration)
		{
			// A new GhostBehaviour replaces any previous one. From then on, IsGhost is true and
			// Update ticks it.
			ghost = new GhostBehaviour(owner, this, duration);
		}

		internal bool IsXIntersect(Warrior other)
		{
			// Counts as intersecting only when the overlap is deeper than 0.03, because
			// GetDistanceX snaps shallower overlaps to 0.
			return GetDistanceX(other) < 0;
		}

		internal bool IsYIntersect(Warrior other)
		{
			return GetDistanceY(other) < 0;
		}

		internal bool IsFriendInfront(Warrior other)
		{
			if (isOwnSide == other.isOwnSide)
			{
				// Own-side warriors advance toward +x, so a friend in front has a larger x. For
				// enemies it is smaller, and opposing sides never count.
				if (isOwnSide)
				{
					return other.x > x;
				}
				return other.x < x;
			}
			return false;
		}

		internal bool IsYIntersect(float py, float height)
		{
			// The same gap-between-edges measure as GetDistanceY, but against a band of the given
			// height centred on py. It intersects only when the overlap exceeds 0.03.
			float distance = System.Math.Abs(py - y) - (0.5f * height + halfHeight);
			if (distance <= 0 && distance > -0.03f)
			{
				distance = 0;
			}
			return distance < -0.03f;
		}

		internal float GetDistanceX(Warrior other)
		{
			// The gap between edges, negative when they overlap. For example, half widths 0.5 and
			// 0.5 with centres 0.9 apart give -0.1, and 0.98 apart give -0.02, which snaps to 0.
			float distance = System.Math.Abs(other.x - x) - (other.halfWidth + halfWidth);
			if (distance <= 0 && distance > -0.03f)
			{
				distance = 0;
			}
			return distance;
		}

		internal float GetDistanceY(Warrior other)
		{
			float distance = System.Math.Abs(other.y - y) - (other.halfHeight + halfHeight);
			if (distance <= 0 && distance > -0.03f)
			{
				distance = 0;
			}
			return distance;
		}

		internal float GetAbsoluteDistance(Warrior other)
		{
			return BattleMath.Length(x - other.x, y - other.y);
		}

		internal float GetAbsoluteDistanceX(Warrior other)
		{
			return System.Math.Abs(x - other.x);
		}

		internal float GetAbsoluteDistanceY(Warrior other)
		{
			return System.Math.Abs(y - other.y);
		}

		internal float GetDistance(float px, float py)
		{
			// Distance from the point to this warrior's box. Each axis gap is floored at 0, so a
			// point inside gives 0.
			float dx = System.Math.Abs(px - x) - halfWidth;
			if (dx <= 0)
			{
				dx = 0;
			}
			float dy = System.Math.Abs(py - y) - halfHeight;
			if (dy <= 0)
			{
				dy = 0;
			}
			return BattleMath.Length(dx, dy);
		}

		internal float GetDistanceX(float px)
		{
			float distance = System.Math.Abs(px - x) - halfWidth;
			if (distance <= 0)
			{
				distance = 0;
			}
			return distance;
		}

		internal float GetDistanceY(float py)
		{
			float distance = System.Math.Abs(py - y) - halfHeight;
			if (distance <= 0)
			{
				distance = 0;
			}
			return distance;
		}

		internal bool IsTargetValid(Warrior other)
		{
			// Excludes self, inactive warriors and any config marked hide.
			return this != other && other.IsActive && !other.config.hide;
		}

		internal bool IsTargetInRoundRange(Warrior other, float range)
		{
			// A square range. Each axis gap between the boxes must be within range on its own.
			return GetDistanceX(other) <= range && GetDistanceY(other) <= range;
		}

		internal Warrior[] GetRoundFriends(float range)
		{
			return army.GetRoundWarriors(this, range);
		}

		internal Warrior GetRandomFriend(float range, bool includeSelf)
		{
			return army.GetRandomRoundWarrior(this, range, includeSelf);
		}

		internal Warrior GetBackwardNearestFriend(float range)
		{
			Warrior nearest = null;
			for (int i = backWarriors.Count, o = 0; o < i; o++)
			{
				Warrior back = backWarriors.Get(o);
				if (IsTargetValid(back))
				{
					float distance = GetDistanceX(back);
					if (distance <= range)
					{
						// The search range shrinks to the best gap so far. Because the test is <=,
						// a later candidate at an equal distance replaces an earlier one.
						nearest = back;
						range = distance;
					}
				}
			}
			return nearest;
		}

		internal void AddFrontWarrior(Warrior other)
		{
			// Ignores self and duplicates, so the same link can be added repeatedly without harm.
			if (this != other && !frontWarriors.Contains(other))
			{
				frontWarriors.Add(other);
			}
		}

		internal void AddBackWarrior(Warrior other)
		{
			if (this != other && !backWarriors.Contains(other))
			{
				backWarriors.Add(other);
			}
		}

		/// <summary>
		/// Detaches this warrior from the neighbour graph. When the front list is empty
		/// (frontWarriors.Empty), only the back warriors' links are cut. Otherwise every front and back
		/// pair that overlaps on Y is linked directly: friends as front and back, enemies as mutual
		/// fronts. This way the chain stays connected after the warrior is removed.
		/// </summary>
		internal void RemoveFrontBackRelation()
		{
			if (frontWarriors.Empty)
			{
				for (int count = backWarriors.Count, k = 0; k < count; k++)
				{
					Warrior back = backWarriors.Get(k);
					back.frontWarriors.Remove(this);
				}
			}
			else
			{
				for (int i = frontWarriors.Count, o = 0; o < i; o++)
				{
					Warrior front = frontWarriors.Get(o);
					front.backWarriors.Remove(this);
					front.frontWarriors.Remove(this);
					for (int j = backWarriors.Count, p = 0; p < j; p++)
					{
						Warrior back = backWarriors.Get(p);
						if (front.IsYIntersect(back))
						{
							if (back.isOwnSide == front.isOwnSide)
							{
								front.AddBackWarrior(back);
								back.AddFrontWarrior(front);
							}
							else
							{
								front.AddFrontWarrior(back);
								back.AddFrontWarrior(front);
							}
						}
						back.frontWarriors.Remove(this);
					}
				}
			}
			frontWarriors.Clear();
			backWarriors.Clear();
		}

		internal virtual void UpdateAbilities()
		{
			// Rebuilds from config, skipping zero entries. The formula then fills only those of
			// hp, attack, ap and the two armors that are still missing. For example, a config
			// attack of 0 falls back to the level formula.
			abilities.Clear();
			if (config.configAbilities != null)
			{
				foreach (Ability ability in config.configAbilities)
				{
					if (ability.value != 0)
					{
						SetAbility(ability.abilityType, ability.value);
					}
				}
			}
			setFormulaAbility(AbilityType.hp);
			setFormulaAbility(AbilityType.attack);
			setFormulaAbility(AbilityType.ap);
			setFormulaAbility(AbilityType.magicArmor);
			setFormulaAbility(AbilityType.physicalArmor);
		}

		internal virtual void OnInitiated(ArmyInfo armyInfo)
		{
			if (armyInfo != null)
			{
				if (config.heroRelatedPart != null)
				{
					if (config.heroRelatedPart.Length > 0)
					{
						// Team bonuses are added on top of the values from UpdateAbilities before
						// maxHp is derived from them.
						Team[] teams = ConfigsManager.Instance.GetBuiltTeams(config.heroRelatedPart, armyInfo.levelSpells);
						foreach (Team team in teams)
						{
							DeltaAbilities(team.abilities);
						}
					}
				}
			}
			// For example, an hp ability of 1000 with hpScale 0.2 gives maxHp 1200.
			maxHp = GetDynamicAbility(AbilityType.hp) * GetScale(AbilityType.hpScale);
			// A non-zero info.life is used as the starting hp, and maxHp is raised to it if it is
			// higher.
			if (info.life != 0)
			{
				hp = info.life;
				if (maxHp < hp)
				{
					maxHp = hp;
				}
			}
			else
			{
				hp = maxHp;
			}
			spellBehavior.OnInitiated(armyInfo);
		}

		/// <summary>
		/// Flags are reference-counted: each add increments the count, and OnFlagOn fires only on a
		/// 0 to 1 change. A spell still in its wind-up is cancelled when a newly set flag is one of
		/// its cancel flags (currentSpell.spellConfig.banFlags).
		/// </summary>
		public void AddFlags(int[] newFlags)
		{
			if (newFlags != null)
			{
				foreach (int flag in newFlags)
				{
					flags.TryGetValue(flag, out int count);
					flags[flag] = count + 1;
					if (count == 0)
					{
						if (OnFlagOn != null)
						{
							OnFlagOn(flag);
						}

						if (state == State.spelling && !attackExecuted && IsAnyFlagOn(currentSpell.spellConfig.banFlags))
						{
							StartWait();
							RemovePendingActions();
						}
					}
				}
			}
		}

		public void RemoveFlags(int[] oldFlags)
		{
			if (oldFlags != null)
			{
				foreach (int flag in oldFlags)
				{
					// A count never goes below 0, so removing a flag that was never added has no
					// effect. OnFlagOff fires only on the 1 to 0 change.
					flags.TryGetValue(flag, out int count);
					if (count > 0)
					{
						flags[flag] = count - 1;
						if (count == 1)
						{
							if (OnFlagOff != null)
							{
								OnFlagOff(flag);
							}
						}
					}
				}
			}
		}

		public bool IsFlagOn(int flag)
		{
			flags.TryGetValue(flag, out int count);
			return count > 0;
		}

		public bool IsAnyFlagOn(int[] checkFlags)
		{
			if (checkFlags != null)
			{
				foreach (int flag in checkFlags)
				{
					if (IsFlagOn(flag))
					{
						return true;
					}
				}
			}
			return false;
		}

		private void setFormulaAbility(AbilityType type)
		{
			if (!abilities.ContainsKey((int)type))
			{
				// Reads the formula at this warrior's level only when the type has no entry yet.
				SetAbility(type, config.GetFomula(type, Level));
			}
		}

		internal bool HasNormalImpact(float rate, Warrior other)
		{
			// Rolls the battle's shared random generator with the given probability.
			return Random.RandomBoolean(rate);
		}

		/// <summary>
		/// Only actions with startWait &gt;= 0 are dropped, and they are not recycled to the pool. Other
		/// actions keep running.
		/// </summary>
		private void RemovePendingActions()
		{
			bool removed = false;
			for (int count = actions.Count, i = 0; i < count; i++)
			{
				WarAction action = actions.Get(i);
				if (action != null && action.startWait >= 0)
				{
					actions.SetNull(i);
					removed = true;
				}
			}
			if (removed)
			{
				actions.Compact();
			}
		}

		private float GetMoveSpeed()
		{
			// Starts from the scaled base speed and lowers its size for each active front
			// neighbour. Once it reaches 0, no further checks run.
			float speed = baseSpeed * GetScale(AbilityType.moveSpeedScale);
			if (speed != 0)
			{
				for (int i = frontWarriors.Count, o = 0; o < i; o++)
				{
					Warrior front = frontWarriors.Get(o);
					if (front.IsActive)
					{
						float maxSpeed = GetMaxMoveSpeed(front, speed);
						if (System.Math.Abs(speed) > System.Math.Abs(maxSpeed))
						{
							speed = maxSpeed;
						}
						if (speed == 0)
						{
							break;
						}
					}
				}
			}
			return speed;
		}

		/// <summary>和另一个战士的一维碰撞检测</summary>
		/// <returns>不与对方冲突时的最大移动速度</returns>
		private float GetMaxMoveSpeed(Warrior other, float speed)
		{
			// Stationary warriors never move. Neighbours whose edges are strictly apart impose no
			// limit, and touching at distance 0 still counts as contact.
			if (baseSpeed == 0)
			{
				return 0;
			}
			//不相交时无影响
			if (GetDistanceX(other) > 0)
			{
				return speed;
			}
			//同向
			float direction = baseSpeed * other.baseSpeed;
			if (direction > 0)
			{
				//中心间距
				float offset = x - other.x;
				//自己在前面
				if (offset * baseSpeed > 0)
				{
					// The warrior ahead in its own direction of travel is not slowed by the one
					// behind.
					return speed;
				}
				//不超过前方战士的速度
				float otherSpeed = other.moveSpeed;
				// A follower is capped at the leader's current moveSpeed. For example, speed 3
				// behind a leader moving at 1 gives 1, and a stopped leader gives 0.
				if (speed > 0 && otherSpeed < speed)
				{
					speed = otherSpeed;
				}
				else if (speed < 0 && otherSpeed > speed)
				{
					speed = otherSpeed;
				}
				return speed;
			}
			// Overlapping warriors heading in opposite directions block each other completely.
			return 0;
		}
	}
}
