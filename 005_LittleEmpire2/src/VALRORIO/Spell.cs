/*
 * Runs a warrior's spells. SpellBehavior owns them, refills energy, advances cool-downs and fires
 * automatic or attack-triggered casts. Each Spell moves between idle, coolDown and ready; Trigger
 * first tries its branch spells, then starts the attack, passive action or target search for its
 * own type, and on success restarts the cool-down. BigSpell is built for tapToLaunch configs and
 * replaces time-based readiness with the shared energy pool, spending its cost when its cool-down
 * starts. AttackTimeControll picks the timing entry for each cast.
 */
using System;
using VALRORIO.Configs;
using VALRORIO.Actions;

namespace VALRORIO
{
	/// <summary>
	/// Makes a weighted pick of one attack-time entry per cast, weighted by dynamicScale.
	/// </summary>
	class AttackTimeControll
	{
		int index;
		SpellConfig.AttackTime[] attackTimes;
		float totalWeight;

		public AttackTimeControll (SpellConfig.AttackTime[] atks)
		{
			attackTimes = atks;
			if (atks == null || atks.Length < 1) {
				// Without entries a single 0.1/0.1 default is used and totalWeight stays 0, so
				// Reset never moves index off 0.
				attackTimes = new SpellConfig.AttackTime[]{ new SpellConfig.AttackTime (0.1f, 0.1f) };
			} else {
				foreach (var a in atks) {
					totalWeight += a.dynamicScale;
				}
			}
		}


		public float FrontTime {
			get {
				return attackTimes [index].executeScale;
			}
		}

		public float BackTime {
			get {
				return attackTimes [index].returnDelay;
			}
		}

		public int Repeat {
			get {
				return attackTimes [index].type;
			}
		}

		/// <summary>
		/// Draws w up to totalWeight and subtracts the weights in order until w drops to 0 or
		/// below. Example: weights 1 and 3 with a draw of 2.5 give 1.5 after the first entry and
		/// -1.5 after the second, so index becomes 1. If no entry ends the loop, index keeps its
		/// previous value.
		/// </summary>
		public void Reset (Utils.BattleRandom r)
		{
			if (totalWeight > 0) {
				float w = r.Random (totalWeight);
				for (int i = 0; i < attackTimes.Length; i++) {
					w -= attackTimes [i].dynamicScale;
					if (w <= 0) {
						index = i;
						break;
					}
				}
			}
		}

	}

	class BranchSpell
	{
		public Configs.Conditions condition;
		public Spell spell;

		public BranchSpell (SpellConfig.BranchSpellConfig conf, int level, Warrior owner)
		{
			this.condition = conf.conditions;
			// Builds the sub-spell from newSpellID, at the parent's level and for the same owner.
			spell = Spell.Create (ConfigsManager.Instance.GetSpellConfig (conf.newSpellID, level), owner);
		}

		/// <summary>
		/// Re-initiates the owner's shared bullet with the branch spell's config before testing the
		/// conditions, so the bullet's previous state is overwritten.
		/// </summary>
		public bool CanTrigger {
			get {
				Bullet bullet = spell.owner.bullet;
				bullet.Initiate (spell.owner, spell.spellConfig);
				return condition.Pass (bullet);
			}
		}
	}

	public class Spell
	{

		/// <summary>
		/// Failure codes are negative; Trigger returns a positive value on success.
		/// </summary>
		public const int FAILURE_MINIUS_CD = -1;
		public const int FAILURE_NO_TARGET = -2;
		public const int FAILURE_DODGE = -3;
		public const int FAILURE_ERROR = -4;
		public const int FAILURE_STATE = -5;

		protected enum State
		{
			idle,
			coolDown,
			ready
		}

		/**
		 * 进度条延迟时间
		 */
		internal float delayTime;
		/**
		 * 对应的英雄。
		 */
		public Warrior owner;
		/**
		 * 对应类型的技能配置信息。具体到某一级别的配置信息。
		 */
		public SpellConfig spellConfig;
		internal SpellBehavior configBehavior;
		protected State status = State.idle;
		/// <summary>
		/// Cool-down progress, in the same units as cloldDown.
		/// </summary>
		private float a_value;

		internal float remainDodgeTime = -1;

		private BranchSpell[] branches;
		private Warrior[] traceTargets;
		private float aoeX, aoeWidth;

		private AttackTimeControll attackTime;

		/**
		 * 创建一个技能实例，针对每个Buddy实例
		 */
		internal Spell (SpellConfig conf, Warrior owner)
		{

			this.spellConfig = conf;
			this.owner = owner;
			attackTime = new AttackTimeControll (conf.attackTimes);
			if (conf.branchSpells != null && conf.branchSpells.Length > 0) {
				branches = new BranchSpell[conf.branchSpells.Length];
				for (int i = 0; i < branches.Length; i++) {
					branches [i] = new BranchSpell (conf.branchSpells [i], conf.level, owner);
				}
			}

		}

		public event Warrior.RunHandler Trigged;

		public bool Idle {
			get {
				return status == State.idle;
			}
		}

		public bool CoolDown {
			get {
				return status == State.coolDown;
			}
		}

		internal bool RandomDodge {
			get {
				return owner.Random.RandomBoolean (spellConfig.triggerChance);
			}
		}

		internal bool Ready {
			get {
				return status == State.ready;
			}
		}

		public virtual float FillRate {
			get {
				// Clamped to [0,1]; e.g. progress 3 with a cloldDown of 4 gives 0.75.
				float r = a_value / spellConfig.cloldDown;
				if (r < 0) {
					return 0;
				}
				if (r > 1) {
					return 1;
				}
				return r;
			}
		}

		public virtual float LeftCDTime {
			get {
				return spellConfig.cloldDown - a_value;
			}
		}

		public int SpellType {
			get {
				return spellConfig.ID;
			}
		}

		public int Level {
			get {
				return spellConfig.level;
			}
		}

		public bool IsTapToLaunch {
			get {
				// True for attackToLaunch configs, which are the ones TryTriggerByAttack may cast.
				return spellConfig.triggerType == SpellConfig.TriggerType.attackToLaunch;
			}
		}

		public bool IsAutoLaunch {
			get {
				// True for tapToLaunch configs, which are the ones SpellBehavior.Update
				// auto-launches or TapToLaunchSpell casts.
				return spellConfig.triggerType == SpellConfig.TriggerType.tapToLaunch;
			}
		}

		public SpellConfig.TriggerType TriggerType {
			get {
				return spellConfig.triggerType;
			}
		}

		public int Repeat {
			get {
				return attackTime.Repeat;
			}
		}

		public float FrontTime {
			get {
				return attackTime.FrontTime;
			}
		}

		public float BackTime {
			get {
				return attackTime.BackTime;
			}
		}

		public Warrior[] TraceTargets {
			get {
				return traceTargets;
			}
		}

		/// <summary>
		/// Uses the given targets or, when there are none, searches for them. The first target's x
		/// and y are cached in aoeX and aoeWidth for the later attack.
		/// </summary>
		public void SetTraceTargets (Warrior[] tar)
		{
			traceTargets = tar;
			if (traceTargets == null || traceTargets.Length == 0) {
				traceTargets = spellConfig.FindTraceTargets (owner);
			}
			if (traceTargets != null) {
				aoeX = traceTargets [0].x;
				aoeWidth = traceTargets [0].y;
			}
		}

		public bool Seek {
			get {
				// Branch spells are checked first: any trace branch whose condition passes and
				// that finds targets makes this true. Otherwise only a trace spell that finds
				// targets does.
				if (branches != null) {
					foreach (var b in branches) {
						if (b.spell.spellConfig.spellExecuteType == SpellConfig.SpellExecuteType.trace && b.CanTrigger && b.spell.spellConfig.FindTraceTargets (owner) != null) {
							return true;
						}
					}
				}
				if (spellConfig.spellExecuteType == SpellConfig.SpellExecuteType.trace) {
					return (spellConfig.FindTraceTargets (owner) != null);
				} else {
					return false;
				}
			}
		}

		public bool Silencing {
			get {
				// Blocked while the owner's MoveDirection is 0 or less, while any ban flag is on,
				// or while the owner is already spelling.
				if (owner.MoveDirection <= 0 || owner.IsAnyFlagOn (spellConfig.banFlags)) {
					return true;
				}
				if (owner.IsSpelling) {
					return true;
				}
				return false;
			}
		}

		/**
		 * 工厂。
		 */
		internal static Spell Create (SpellConfig sci, Warrior owner)
		{
			Spell spell;
			// tapToLaunch configs become BigSpell. The behavior is assigned after construction, so
			// configBehavior is still null inside the constructors.
			if (sci.triggerType == SpellConfig.TriggerType.tapToLaunch) {
				spell = new BigSpell (sci, owner);
			} else {
				spell = new Spell (sci, owner);
			}
			spell.configBehavior = owner.spellBehavior;
			return spell;
		}

		/**
		 * 战斗开始
		 */
		public virtual void PrepareStart ()
		{

			/**
			 * 更改英雄的CD时间
			 */
			a_value = spellConfig.initialCD;
			// Example: cloldDown 10 with initialCD 10 starts ready, while initialCD 4 needs 6 more
			// units of scaled time. For a BigSpell, FillRate is energy-based, so readiness at
			// start depends on the stored energy.
			if (FillRate >= 1.0f) {
				SetReady ();
			} else {
				status = State.coolDown;
			}
		}

		/**
		 * 开始CD时间。
		 * 可以是被动技打中、主动技施放、普通技能放完后都会改为CD状态。
		 */
		public virtual void StartCoolDown ()
		{
			a_value = 0;
			status = State.coolDown;
			owner.FireOnTriggerSpell ();
		}

		/**
		 * 设置无效状态。
		 */
		public void SetIdle ()
		{
			status = State.idle;
		}

		/**
		 * 设置准备好了。
		 */
		public void SetReady ()
		{
			a_value = spellConfig.cloldDown;
			status = State.ready;
		}

		public void DeltaCDTime (float value)
		{
			// Adds progress whatever the state, and any state becomes ready once FillRate reaches
			// 1.
			a_value += value;
			if (FillRate >= 1) {
				SetReady ();
			}
		}

		/**
		 * 累加时间 deltaTime
		 */
		public virtual void Update (float deltaTime)
		{
			// Only the coolDown state advances; ready and idle spells keep their progress.
			if (status == State.coolDown) {
				a_value += deltaTime;
				if (FillRate >= 1) {
					SetReady ();
				}
			}
		}

		/// <summary>
		/// Carries out a started attack. It returns false without acting when a ban flag is on.
		/// Otherwise it runs the passive or the action for the execution type, tries the auto
		/// spell, and clears traceTargets so the next cast searches again.
		/// </summary>
		internal bool ExecuteAttack ()
		{
			if (!owner.IsAnyFlagOn (spellConfig.banFlags)) {
				if (spellConfig.isPassive) {
					TriggerPassive (owner, spellConfig, remainDodgeTime, null);
				} else {
					switch (spellConfig.spellExecuteType) {
					case SpellConfig.SpellExecuteType.trace:
						if (traceTargets != null && traceTargets.Length > 0) {
							spellConfig.StartTraceAction (owner, traceTargets);
						}
						break;
					case SpellConfig.SpellExecuteType.call:
						spellConfig.StartCallAction (owner);
						break;
					case SpellConfig.SpellExecuteType.rush:
						// Rush looks up the nearest front target in the battle's rightArmy; if
						// none is found, nothing is started.
						Warrior target = owner.battle.rightArmy.GetNearestFrontTarget (owner, spellConfig);
						if (target != null) {
							spellConfig.StartRushAction (owner, new Warrior[]{ target });
						}

						break;
					case SpellConfig.SpellExecuteType.aoe:
						spellConfig.StartAOEAction (owner, aoeX, aoeWidth);
						break;
					default:
						break;
					}
				}
				spellConfig.TryTriggerAutoSpell (owner);
			} else {
				return false;
			}

			traceTargets = null;

			return true;
		}

		internal bool FindAOETarget (Warrior entry)
		{
			return spellConfig.FindAOETarget (entry, out aoeX, out aoeWidth);
		}

		/// <summary>
		/// The first branch whose condition passes and whose own trigger succeeds replaces this
		/// spell's cast and returns 1. Otherwise the attack timing is drawn and this spell's own
		/// trigger type runs. Passive and any unlisted trigger type count as success.
		/// </summary>
		private int TriggerInternal ()
		{
			if (!owner.IsAnyFlagOn (spellConfig.banFlags)) {
				if (branches != null) {
					foreach (var b in branches) {
						if (b.CanTrigger) {
							if (b.spell.TriggerInternal () > 0) {
								return 1;
							}
						}
					}
				}
				attackTime.Reset (owner.Random);
				switch (spellConfig.triggerType) {
				case SpellConfig.TriggerType.tapToLaunch:
					if (!InitiativeTrigger (true)) {
						return FAILURE_NO_TARGET;
					}
					break;
				case SpellConfig.TriggerType.attackToLaunch:
					if (!InitiativeTrigger (false)) {
						return FAILURE_NO_TARGET;
					}
					break;
				case SpellConfig.TriggerType.passive:
					TriggerPassive (owner, spellConfig, remainDodgeTime, null);
					break;
				}
				return 1;
			} else {
				// Ban flags report FAILURE_DODGE.
				return FAILURE_DODGE;
			}
		}

		/**
		 * 施放技能。正数则是寻找到目标成功。
		 */
		internal int Trigger ()
		{
			// Only a positive result restarts the cool-down (spending energy for a BigSpell) and
			// raises Trigged. A branch success restarts this spell's cool-down, not the branch
			// spell's.
			int br = TriggerInternal ();
			if (br > 0) {
				StartCoolDown ();
				if (Trigged != null) {
					Trigged ();
				}
			}
			return br;
		}

		/**
		 * 触发
		 */
		internal static void TriggerPassive (Warrior owner, SpellConfig sci, float deltaTime, int[] flags)
		{
			//立刻执行addition的效果，将该效果应用于warrior本身
			PassiveRevertAction pra = owner.Pool.Allocate<PassiveRevertAction> ();
			// The revert action is started with the given duration and flags before each effect is
			// executed on the owner itself.
			pra.Start (owner, deltaTime, flags, sci);
			foreach (EffectConfig sic in sci.effectsConfig) {
				sic.ExecutePassive (owner);
			}
		}

		/// <summary>
		/// Uses the same branch-first scheme as Seek, but every execution type counts. aoe searches
		/// and stores aoeX and aoeWidth as a side effect, and types other than trace and aoe always
		/// pass.
		/// </summary>
		protected bool SeekingTarget {
			get {
				if (branches != null) {
					foreach (var b in branches) {
						if (b.CanTrigger) {
							if (b.spell.SeekingTarget) {
								return true;
							}
						}
					}
				}
				switch (spellConfig.spellExecuteType) {
				case SpellConfig.SpellExecuteType.trace:
					return (spellConfig.FindTraceTargets (owner) != null);
				case SpellConfig.SpellExecuteType.aoe:
					return spellConfig.FindAOETarget (owner, out aoeX, out aoeWidth);

				default:
					return true;
				}
			}
		}

		/// <summary>
		/// Trace reuses targets already set, for example by SetTraceTargets, and searches only when
		/// none are cached. aoe searches on every call. Other types start the attack with the
		/// current aoeX and aoeWidth. Returns false when no target is found.
		/// </summary>
		private bool InitiativeTrigger (bool tapIt)
		{
			switch (spellConfig.spellExecuteType) {
			case SpellConfig.SpellExecuteType.trace:
				if (traceTargets == null) {
					traceTargets = spellConfig.FindTraceTargets (owner);
					if (traceTargets != null) {
						aoeX = traceTargets [0].x;
						aoeWidth = traceTargets [0].y;
					}
				}

				if (traceTargets != null) {
					owner.StartAttack (this, tapIt, aoeX, aoeWidth, traceTargets [0]);
					return true;
				}
				return false;
			case SpellConfig.SpellExecuteType.aoe:
				if (spellConfig.FindAOETarget (owner, out aoeX, out aoeWidth)) {
					owner.StartAttack (this, tapIt, aoeX, aoeWidth, null);
					return true;
				}
				return false;
			default:
				owner.StartAttack (this, tapIt, aoeX, aoeWidth, null);
				return true;
			}
		}
	}

	/// <summary>
	/// Readiness comes from the energy pool of SpellBehavior instead of from elapsed time.
	/// </summary>
	public class BigSpell:Spell
	{

		/**
		 * 能量消耗的饱和值
		 */
		private float energyCost;
		private int canCast;

		internal BigSpell (SpellConfig conf, Warrior owner):base(conf,owner)
		{
		}

		public int CastFailure {
			get {
				return canCast;
			}
		}

		public override float FillRate {
			get {
				// Not clamped; energy 150 against a cost of 100 gives 1.5.
				return configBehavior.energy / energyCost;
			}
		}

		public override float LeftCDTime {
			get {
				// Takes the configured cost while energyCost is still 0.
				if (energyCost == 0) {
					energyCost = spellConfig.energyCost;
				}
				// Time left is the missing energy over the restore rate plus the launch delay, or
				// 100 when nothing restores. Example: cost 100, energy 40, 20 per second and a
				// delay of 0.6 give 3.6.
				float es = energyCost - configBehavior.energy;
				if (es > 0) {
					if (configBehavior.deltaRestoreInSec > 0) {
						return es / configBehavior.deltaRestoreInSec + delayTime;
					} else {
						return 100;
					}
				} else {
					return 0;
				}
			}
		}

		public override void PrepareStart ()
		{
			// The cost is lowered by energyReduce before the base method checks FillRate, so
			// readiness at start uses the reduced cost.
			energyCost = spellConfig.energyCost - owner.GetDynamicAbility (AbilityType.energyReduce);
			base.PrepareStart ();
		}

		public override void StartCoolDown ()
		{
			// Energy is spent when the cool-down starts, that is on each successful Trigger.
			configBehavior.DeltaEnergy (-energyCost);
			base.StartCoolDown ();
		}

		public override void Update (float deltaTime)
		{
			base.Update (deltaTime);
			// CastFailure is -1 while not ready and MoveDirection when that is 0 or less. It is
			// FAILURE_DODGE when banned and FAILURE_NO_TARGET when no target is found; otherwise
			// it is the positive MoveDirection.
			canCast = -1;
			if (Ready) {
				canCast = owner.MoveDirection;
				if (canCast > 0) {
					if (owner.IsAnyFlagOn (spellConfig.banFlags)) {
						canCast = FAILURE_DODGE;
					} else {
						if (!SeekingTarget) {
							canCast = FAILURE_NO_TARGET;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Owns a warrior's spells and the energy pool that its BigSpell reads.
	/// </summary>
	class SpellBehavior
	{
		internal bool hasAutomatic;
		internal BigSpell ultimate;
		internal float energy;
		internal float deltaRestoreInSec;
		float totalEnergy;

		readonly Warrior warrior;
		/// <summary>
		/// Starts empty so that loops work before SetConfigs. It stays empty when the config list
		/// is null or empty.
		/// </summary>
		internal Spell[] spells = new Spell[0];

		public SpellBehavior (Warrior w)
		{
			warrior = w;
			totalEnergy = w.info.Config.maxEnergy;
		}

		public float EnergyRate {
			get {
				return energy / totalEnergy;
			}
		}

		public void SetConfigs (SpellConfig[] conf)
		{
			if (conf != null && conf.Length > 0) {
				spells = new Spell[conf.Length];
				for (int i = 0; i < spells.Length; i++) {
					SpellConfig c = conf [i];
					spells [i] = Spell.Create (c, warrior);
					// When several configs are tapToLaunch, the last one becomes ultimate.
					if (spells [i] is BigSpell) {
						ultimate = spells [i] as BigSpell;
					}
				}
			}
		}

		internal void OnInitiated (Data.ArmyInfo armyInfo)
		{
			// Starting energy is the energy ability plus the army's fillingEnergy100, clamped by
			// DeltaEnergy.
			energy = warrior.GetDynamicAbility (AbilityType.energy);
			DeltaEnergy (armyInfo.fillingEnergy100);
		}

		internal Spell GetSpellByIndex (int i)
		{
			int id = warrior.info.Config.GetSpellIdByIndex (i);
			// Ids of 0 or less mean there is no spell at that index, which gives null.
			if (id > 0) {
				return GetSpell (id);
			}
			return null;
		}

		internal Spell GetSpell (int spellType)
		{
			for (int i = 0; i < spells.Length; i++) {
				if (spells [i].SpellType == spellType) {
					return spells [i];
				}
			}
			return null;
		}

		internal void PrepareStart ()
		{
			for (int i = 0; i < spells.Length; i++) {
				Spell s = spells [i];
				s.PrepareStart ();
				// Passive spells fire once at start; tapToLaunch spells get a random launch delay
				// between 0.5 and 0.7.
				switch (s.spellConfig.triggerType) {
				case SpellConfig.TriggerType.passive:
					s.Trigger ();
					break;
				case SpellConfig.TriggerType.tapToLaunch:
					s.delayTime = GetRandomDelayTime ();
					break;
				}
			}
		}

		internal void DeltaEnergy (float delta)
		{
			energy += delta;
			// Keeps energy within [0, totalEnergy].
			if (energy > totalEnergy) {
				energy = totalEnergy;
			} else if (energy < 0) {
				energy = 0;
			}
		}

		internal void Update (float deltaTime, float spellSpeed)
		{
			// Energy refills only when an ultimate exists.
			if (ultimate != null) {
				deltaRestoreInSec = warrior.GetDynamicAbility (AbilityType.energyRestorePerSec);
				DeltaEnergy (deltaRestoreInSec * deltaTime);
			}
			bool tapEnable = warrior.MoveDirection > 0;

			// Cool-downs run on deltaTime scaled by spellSpeed, while launch delays run on plain
			// deltaTime. Example: deltaTime 0.02 and spellSpeed 1.5 advance cool-downs by 0.03.
			float spellReadyDeltaTime = deltaTime * spellSpeed;
			for (int i = 0; i < spells.Length; i++) {
				Spell s = spells [i];
				s.Update (spellReadyDeltaTime);
				if (tapEnable && hasAutomatic && s.IsAutoLaunch && s.Ready) {

					{
						s.delayTime -= deltaTime;
						// A failed trigger leaves delayTime at 0 or below, so the launch is
						// retried on each later update.
						if (s.delayTime <= 0 && s.Trigger () > 0) {
							//需要下一个技能给一个默认的等待时间
							s.delayTime = GetRandomDelayTime ();
						}
					}
				}
			}
		}

		internal void SetIdle ()
		{
			foreach (Spell s in spells) {
				s.SetIdle ();
			}
		}

		internal int TryTriggerByAttack (Warrior entry)
		{
			if (spells.Length == 0) {
				return -1;
			}
			if (entry.MoveDirection > 0) {
				// Walks from the last spell back, so later spells win. RandomDodge draws from the
				// battle random only for ready attackToLaunch spells, so changing these checks
				// shifts the random sequence.
				for (int i = spells.Length - 1; i >= 0; i--) {
					Spell s = spells [i];
					if (s.IsTapToLaunch && s.Ready && s.RandomDodge) {
						if (s.Trigger () > 0) {
							return 1;
						}
					}
				}
			}


			// If nothing was cast, this returns 0 when the first spell is attackToLaunch and finds
			// trace targets, and -1 otherwise.
			if (spells [0].IsTapToLaunch && spells [0].Seek) {
				return 0;
			}
			return -1;
		}

		internal int TapToLaunchSpell (int i)
		{
			// i is a spell type id. Returns MoveDirection when that is 0 or less, the Trigger
			// result for a ready tapToLaunch spell, and -1 otherwise.
			int moveDirection = warrior.MoveDirection;
			if (moveDirection > 0) {
				Spell s = GetSpell (i);
				if (s != null && s.IsAutoLaunch && s.Ready) {
					return s.Trigger ();
				}
			} else {
				return moveDirection;
			}
			return -1;
		}

		private float GetRandomDelayTime ()
		{
			return warrior.Random.Random (0.5f, 0.7f);
		}
	}
}
