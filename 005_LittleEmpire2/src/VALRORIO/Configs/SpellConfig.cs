/*
 * Holds one spell's tuning data and turns it into pooled battle actions for a casting warrior. For
 * trace spells, FindTraceTargets picks targets from the army that GetTargetArmy returns, and
 * StartTraceAction launches one weapon action per target. For aoe spells, FindAOETarget settles on
 * an impact spot and StartAOEAction launches bounceNumber untraced actions there. Call and rush
 * spells reuse the four attackExtra slots, which PrepareCall or PrepareRush fill and the typed
 * accessors read back. TryTriggerAutoSpell and the static AutoUseSpell look up a follow-up spell
 * through ConfigsManager and then execute it or trigger it.
 */
using VALRORIO.Actions;

namespace VALRORIO.Configs
{
	public class SpellConfig
	{
		public enum TriggerType
		{
			tapToLaunch,
			attackToLaunch,
			passive,
		}
		
		public enum TargetPriority
		{
			random,
			hero,
			heroWeakest,
		}

		public enum TargetPosition
		{
			front,
			random,
			arround,
			mostFront,
			parabola,
		}

		public enum SpellExecuteType
		{
			trace,
			aoe,
			call,
			rush,
		}
		
		public enum BounceType
		{
			straight,
			random,
		}
		
		public enum TargetPriority2
		{
			random,
			nearest,
			farthest,
		}

		public enum WeaponRepeatType
		{
			sameSpot,
			random,
			randomOnce,
		};
		
		public class AttackTime
		{
			public int type;
			public float returnDelay;
			public float executeScale;
			public float dynamicScale;
			
			public AttackTime()
			{
			}
			
			public AttackTime(float scale, float delay)
			{
				executeScale = scale;
				returnDelay = delay;
			}
			
			public AttackTime(float scale, float delay, int type, float ds)
			{
				executeScale = scale;
				returnDelay = delay;
				this.type = type;
				dynamicScale = ds;
			}
		}
		
		public class BranchSpellConfig
		{
			public Conditions conditions;
			public int newSpellID;
		}
		
		/// <summary>
		/// These filter instances are static, so every config shares them; the filter property
		/// hands one of them out based on targetPriority2.
		/// </summary>
		internal static SpellTargetsFilter randomFilter = new RandomFilter();
		internal static SpellTargetsFilter farthestFilter = new FarthestFirstFilter();
		internal static SpellTargetsFilter nearestFilter = new NearestFirstFilter();

		public int ID;
		public int icon;
		public float cloldDown;
		public float preRange = 1.0f;
		public TriggerType triggerType = TriggerType.tapToLaunch;
		public float delay;
		public float range;
		public float castRange = 2.0f;
		public float triggerChance = 1.0f;
		public float attackTime;
		public AttackTime[] attackTimes;
		public BranchSpellConfig[] branchSpells;
		public float bounceTime;
		public BounceType bounceType = BounceType.straight;
		public int bounceNumber = 1;
		public int bounceEffect;
		public TargetGroup targetGroup = TargetGroup.enemy;
		public AttackType executeType;
		public int level;
		public float repeatInterval;
		public float penetrateTime;
		public WeaponRepeatType weaponRepeatType = WeaponRepeatType.sameSpot;
		public SpellExecuteType spellExecuteType = SpellExecuteType.trace;
		public TargetPriority targetPriority;
		public TargetPriority2 targetPriority2 = TargetPriority2.random;
		public TargetPosition targetPosition;
		public float targetRange;
		public float waveRange;
		public float unWareTime;
		public double attackExtra;
		public double attackExtra2;
		public double attackExtra3;
		public double attackExtra4;
		public int[] beginEffectsID;
		public float startHP;
		public float stayHP;
		public float stayTime;
		public int branchType;
		public int branchSpellID;
		public float skillDelay;
		public float unTimeOutDelay;
		public float moveSpeed;
		public float moveAccelerate;
		public float maxMoveSpeed = 1000.0f;
		public float energyCost;
		public float initialCD;
		public float hurtDuration;
		public float interruptPower;
		public float steelArmorPower;
		public int[] banFlags;
		public int bounceCount;
		public float bouncePower;
		public float bounceRadius;
		public float splashRadius;
		public float extraShoot;
		public float attackRate;
		public float apRate;
		public float extraDamage;
		public int gstTarget;
		
		private EffectConfig[] m_EffectsConfig;
		private bool m_EffectContainAttackModifier;
		public bool isEnemy
		{
			get { return targetGroup == TargetGroup.enemy; }
		}
		
		public bool isContainAttackModifier
		{
			get { return m_EffectContainAttackModifier; }
		}
		
		public bool isPassive
		{
			get { return triggerType == TriggerType.passive; }
		}
		
		public bool isTapNeed
		{
			get { return triggerType == TriggerType.tapToLaunch; }
		}
		
		public EffectConfig[] effectsConfig
		{
			get
			{
				return m_EffectsConfig;
			}
			
			// Each assigned effect gets this spell set as its owner. The attack-modifier flag is
			// only ever switched on here: once an array holding a damage effect has been assigned,
			// the flag stays true. Assigning null stores null and leaves the flag as it was.
			set
			{
				m_EffectsConfig = value;
				if (m_EffectsConfig == null)
				{
					return;
				}
				
				for (int i = 0; i < m_EffectsConfig.Length; ++i)
				{
					EffectConfig config = m_EffectsConfig[i];
					config.OwnerSpell = this;
					
					switch (config.Operation)
					{
						case EffectConfig.Modifier.damage:
							m_EffectContainAttackModifier = true;
							break;
					}
				}
			}
		}

		/// <summary>
		/// Reads the first extra slot truncated to int, so 3.7 becomes 3. StartCallAction uses this
		/// same slot as the summoned type, and maxAttackThrough reads it as a float.
		/// </summary>
		public int targetMaxHP
		{
			get { return (int)attackExtra; }
		}
		
		public int intExtra2
		{
			get { return (int)attackExtra2; }
		}
		
		public float floatExtra3
		{
			get { return (float)attackExtra3; }
		}
		
		public int intExtra4
		{
			get { return (int)attackExtra4; }
		}
		
		/// <summary>
		/// This is the float view of the first extra slot, which StartRushAction uses as the rush
		/// speed.
		/// </summary>
		public float maxAttackThrough
		{
			get { return (float)attackExtra; }
		}
		
		/// <summary>
		/// Maps targetPriority2 to one of the shared filters. Null comes back only for a value
		/// outside the three declared members.
		/// </summary>
		internal SpellTargetsFilter filter
		{
			get
			{
				switch (targetPriority2)
				{
					case TargetPriority2.random:
						return randomFilter;
					case TargetPriority2.nearest:
						return nearestFilter;
					case TargetPriority2.farthest:
						return farthestFilter;
				}
				return null;
			}
		}
		
		public SpellConfig()
		{
		}
		
		public SpellConfig(int id_, int iconID)
		{
			ID = id_;
			icon = iconID;
		}
		
		/// <summary>
		/// Fills the extra slots in order, up to the array length. For example, a length-2 array
		/// sets attackExtra and attackExtra2 and leaves slots 3 and 4 untouched. Entries beyond the
		/// fourth are ignored, and an empty array changes nothing.
		/// </summary>
		public void SetExtra(double[] data)
		{
			switch (data.Length)
			{
				case 0:
					break;
				case 1:
					attackExtra = data[0];
					break;
				case 2:
					attackExtra = data[0];
					attackExtra2 = data[1];
					break;
				case 3:
					attackExtra = data[0];
					attackExtra2 = data[1];
					attackExtra3 = data[2];
					break;
				default:
					attackExtra = data[0];
					attackExtra2 = data[1];
					attackExtra3 = data[2];
					attackExtra4 = data[3];
					break;
			}
		}

		public Army GetTargetArmy(Warrior warrior)
		{
			return GetTargetArmy(warrior.army);
		}
		
		/// <summary>
		/// Switches the spell to call mode and packs the summon parameters into the four extra
		/// slots. StartCallAction reads them back through targetMaxHP, intExtra2, floatExtra3 and
		/// intExtra4.
		/// </summary>
		public void PrepareCall(int id, int iconID, float radio, int mixed)
		{
			spellExecuteType = SpellExecuteType.call;
			attackExtra = id;
			attackExtra2 = iconID;
			attackExtra3 = radio;
			attackExtra4 = mixed;
		}
		
		/// <summary>
		/// Stores the speed in attackExtra, where StartRushAction reads it back through
		/// maxAttackThrough.
		/// </summary>
		public void PrepareRush(float speed)
		{
			spellExecuteType = SpellExecuteType.rush;
			attackExtra = speed;
		}
		
		/// <summary>
		/// Only TargetGroup.self targets the caster's own army; every other group, including the
		/// default enemy, resolves to mEnemyArmy.
		/// </summary>
		public Army GetTargetArmy(Army army)
		{
			Army targetArmy;
			switch (targetGroup)
			{
				case TargetGroup.self:
					targetArmy = army;
					break;
				default:
					targetArmy = army.mEnemyArmy;
					break;
			}
			return targetArmy;
		}
		
		/// <summary>
		/// Returns null for non-trace spells and whenever the army finds no target, so callers must
		/// null-check the result.
		/// </summary>
		public Warrior[] FindTraceTargets(Warrior warrior)
		{
			if (spellExecuteType != SpellExecuteType.trace)
			{
				return null;
			}
			
			Army targetArmy = GetTargetArmy(warrior.army);
			
			Warrior[] results = null;
			// With sameSpot, the army is asked for a single target; the other repeat types ask for
			// bounceNumber targets.
			int targetCount = weaponRepeatType == WeaponRepeatType.sameSpot ? 1 : bounceNumber;
			switch (targetPosition)
			{
				case TargetPosition.front:
					results = targetArmy.GetFrontTargets(warrior, this, targetCount);
					break;
				case TargetPosition.random:
					results = targetArmy.GetTraceRandomTargets(warrior, this, targetCount);
					break;
				case TargetPosition.arround:
					results = targetArmy.GetRoundTargets(warrior, this, targetCount);
					break;
				case TargetPosition.mostFront:
					results = targetArmy.GetMostFrontTargets(warrior, this, targetCount);
					break;
				case TargetPosition.parabola:
					results = targetArmy.GetParabolaTargets(warrior, this, targetCount);
					break;
			}
			if (results == null || results.Length == 0)
			{
				return null;
			}
			// When the army finds fewer targets than bounceNumber, the found ones are reused
			// round-robin. For example, targets [A, B] with bounceNumber 5 become A, B, A, B, A.
			// With randomOnce the shorter list is kept, and a list longer than bounceNumber is
			// returned unchanged.
			if (results.Length > 0 && results.Length < bounceNumber
				&& weaponRepeatType != WeaponRepeatType.randomOnce)
			{
				Warrior[] list = new Warrior[bounceNumber];
				for (int i = 0, targetIndex = 0; i < bounceNumber; ++i)
				{
					list[i] = results[targetIndex++];
					if (targetIndex == results.Length)
					{
						targetIndex = 0;
					}
				}
				results = list;
			}
			return results;
		}
		
		internal void StartTraceAction(Warrior warrior, Warrior[] targets)
		{
			// Each action starts attackTime plus index times repeatInterval after the cast. For
			// example, attackTime 0.2 and repeatInterval 0.1 give waits of 0.2, 0.3 and 0.4.
			// startWait is only set while the delay is positive.
			float delay = attackTime;
			int index = 0;
			foreach (Warrior target in targets)
			{
				// The pass-through roll is made separately for each target, using the caster's
				// current throughAttackScale ability.
				float scale = warrior.GetDynamicAbility(AbilityType.throughAttackScale);
				bool canThough = warrior.Random.RandomBoolean(scale);
				WarAction action = CreateTraceAction(warrior, canThough);
				// customFlag records the target's position in the launch order.
				action.customFlag = index++;
				if (delay > 0.0f)
				{
					action.startWait = delay;
				}
				action.Start(warrior, target);
				delay += repeatInterval;
			}
		}
		
		internal void StartCallAction(Warrior warrior)
		{
			CallWarriorAction action = warrior.Pool.Allocate<CallWarriorAction>();
			action.startWait = attackTime;
			action.type = targetMaxHP;
			action.level = intExtra2;
			action.scale = floatExtra3;
			action.elementId = intExtra4;
			action.Start(warrior);
		}
		
		/// <summary>
		/// Only the first target is rushed at. A null or empty array launches nothing.
		/// </summary>
		internal void StartRushAction(Warrior warrior, Warrior[] targets)
		{
			if (targets == null || targets.Length == 0)
			{
				return;
			}
			Warrior target = targets[0];
			
			// rush action
			RushAction rush = warrior.Pool.Allocate<RushAction>();
			rush.startWait = attackTime;
			rush.startX = warrior.x;
			rush.startY = warrior.y;
			rush.config = this;
			rush.speed = this.maxAttackThrough;
			rush.Start(warrior, target);
		}

		/// <summary>
		/// The horizontal offset is mirrored by side. With attackExtra 3, a warrior at x 10 aims at
		/// 13 on its own side and at 7 on the other side; y is shifted by attackExtra2.
		/// </summary>
		internal void GetParabolaPosition(Warrior warrior, out float x, out float y)
		{
			x = warrior.x + (warrior.isOwnSide ? (float)attackExtra : -(float)attackExtra);
			y = warrior.y + (float)attackExtra2;
			warrior.battle.ConstrainX(x);
			warrior.battle.ConstrainY(y);
		}
		
		/// <summary>
		/// Returns the aim point in x and y, and whether the cast is worth making. For mostFront
		/// the answer depends only on a target being found, and y stays at the caster's y. For
		/// random, the army picks the spot and gives the answer. For front, parabola and arround,
		/// the spot is checked by requiring at least one unit inside the waveRange area.
		/// </summary>
		internal bool FindAOETarget(Warrior warrior, out float x, out float y)
		{
			x = warrior.x;
			y = warrior.y;
			switch (targetPosition)
			{
				case TargetPosition.front:
					// The aim lands half a wave ahead of the leading edge. For example, on the own
					// side with right 5 and waveRange 4, x becomes 7.
					x = warrior.isOwnSide ? warrior.right + waveRange * 0.5f : warrior.left - waveRange * 0.5f;
					break;

				case TargetPosition.parabola:
					GetParabolaPosition(warrior, out x, out y);
					break;

				case TargetPosition.mostFront:
					{
						Warrior[] results = GetTargetArmy(warrior.army)
							.GetMostFrontTargets(warrior, this, 1);
						if (results != null && results.Length > 0)
						{
							x = results[0].x;
							return true;
						}
						return false;
					}

				case TargetPosition.random:
					return GetTargetArmy(warrior.army).GetRandomSpellSpot(out x, out y, warrior, this);
			}
			
			return GetTargetArmy(warrior.army).GetAOETargets(warrior, x, y, waveRange, unWareTime, this).Length > 0;
		}

		/// <summary>
		/// Launches bounceNumber actions, staggered like trace actions. Front ignores x and y. For
		/// random, the given spot is used first, and from the second action on, the random and
		/// randomOnce types pick a fresh spot while sameSpot reuses it. The other positions all fly
		/// from the caster to the given spot.
		/// </summary>
		internal void StartAOEAction(Warrior warrior, float x, float y)
		{
			float delay = attackTime;
			for (int i = 0; i < bounceNumber; ++i)
			{
				UnTraceWeaponAction action = null;
				switch (targetPosition)
				{
					case TargetPosition.front:
						action = StartFrontAOEAction(warrior);
						break;
					
					case TargetPosition.random:
						if (i != 0)
						{
							switch (weaponRepeatType)
							{
								case (WeaponRepeatType.random):
								case (WeaponRepeatType.randomOnce):
									{
										GetTargetArmy(warrior.army).GetRandomSpellSpot(out x, out y, warrior, this);
									}
									break;
							}
						}
						action = CreateUnTrace(warrior, warrior.x, warrior.y, x, y, waveRange, unWareTime);
						break;
					
					case TargetPosition.arround:
					case TargetPosition.mostFront:
					case TargetPosition.parabola:
						action = CreateUnTrace(warrior, warrior.x, warrior.y, x, y, waveRange, unWareTime);
						break;
				}
				if (action != null)
				{
					if (delay > 0f)
					{
						action.startWait = delay;
					}
					action.Start(warrior);
					delay += repeatInterval;
				}
			}
		}

		/// <summary>
		/// Does nothing unless branchSpellID is non-zero. branchType is passed as the follow-up
		/// spell's level and unTimeOutDelay as its cooldown. A positive skillDelay defers the cast
		/// through a pooled DelayedAction.
		/// </summary>
		internal void TryTriggerAutoSpell(Warrior warrior)
		{
			Warrior owner = warrior;
			if (branchSpellID != 0)
			{
				if (skillDelay > 0)
				{
					DelayedAction action = owner.Pool.Allocate<DelayedAction>();
					action.Start(owner, skillDelay, () =>
					            {                                                                  
						AutoUseSpell(owner, null, false, branchSpellID, branchType, unTimeOutDelay, true);
					});
				}
				else
				{
					AutoUseSpell(owner, null, false, branchSpellID, branchType, unTimeOutDelay, true);
				}
			}
		}
		
		/// <summary>
		/// Does nothing if the id and level pair has no config. A cooldown of 0 is stored as -1 in
		/// remainDodgeTime. With isExecute, the attack runs at once; otherwise the spell is only
		/// triggered.
		/// </summary>
		internal static void AutoUseSpell(Warrior spellOwner, Warrior[] targets, bool enemy, int spell_id, int spellLevel, float clodDown, bool isExecute)
		{
			SpellConfig spellConfig = ConfigsManager.Instance.GetSpellConfig(spell_id, spellLevel);
			if (spellConfig != null)
			{
				bool isAoe = spellConfig.spellExecuteType == SpellExecuteType.aoe;
				bool isTrace = spellConfig.spellExecuteType == SpellExecuteType.trace;
				Spell spell = Spell.Create(spellConfig, spellOwner);
				if (isTrace)
				{
					spell.SetTraceTargets(targets);
				}
				spell.remainDodgeTime = clodDown == 0 ? -1 : clodDown;
				spell.SetReady();
				if (isExecute)
				{                  
					if (isAoe)
					{
						// targets is only dereferenced when enemy is true, so callers passing null
						// targets, as TryTriggerAutoSpell does, must pass enemy false. An aoe
						// spell that finds no spot is dropped without attacking.
						Warrior findOwner = enemy && targets.Length > 0 ? targets[0] : spellOwner;
						if (spell.FindAOETarget(findOwner) == false)
						{
							return;
						}
					}
					spell.ExecuteAttack();
				}
				else
				{
					spell.Trigger();
				}
			}
		}
		
		/// <summary>
		/// A penetrating spell uses a thin 0.05 wave that starts just past the caster's edge,
		/// travels waveRange forward and applies throughout its flight. Otherwise the wave is
		/// waveRange wide and stays at one spot, applying when it finishes. For example, on the own
		/// side with right 5 and waveRange 4, the penetrating wave runs from 5.025 to 9.025, while
		/// the other stays at 7.
		/// </summary>
		private UnTraceWeaponAction StartFrontAOEAction(Warrior source)
		{
			float x = source.isOwnSide ? source.right : source.left;
			float endX;
			float wave;
			ExecuteType executeType;
			if (this.penetrateTime > 0.0f)
			{
				wave = 0.05f;
				x += (wave * (source.isOwnSide ? 0.5f : -0.5f));
				endX = x + (source.isOwnSide ? waveRange : -waveRange);
				executeType = ExecuteType.Always;
			}
			else
			{
				wave = waveRange;
				endX = x += (wave * (source.isOwnSide ? 0.5f : -0.5f));
				executeType = ExecuteType.OnFinished;
			}
			UnTraceWeaponAction action = CreateUnTrace(source,
				x,
				source.y,
				endX,
				source.y,
				wave,
				unWareTime);
			action.executeType = executeType;
			return action;
		}
		
		/// <summary>
		/// The last parameter becomes impactHeight; the callers here pass unWareTime. The target
		/// army is fixed when the action is created.
		/// </summary>
		private UnTraceWeaponAction CreateUnTrace(
			Warrior source, float beginX, float beginY, float endX, float endY, float waveRange, float clodDown)
		{
			UnTraceWeaponAction action = source.Pool.Allocate<UnTraceWeaponAction>();
			action.startX = beginX;
			action.startY = beginY;
			action.targetX = endX;
			action.targetY = endY;
			action.impactLength = waveRange;
			action.impactHeight = clodDown;
			action.penetrateTime = this.penetrateTime;
			action.targetArmy = GetTargetArmy(source.army);
			action.config = this;
			return action;
		}
		
		/// <summary>
		/// Picks one of three action types: a pass-through action when the roll succeeded, a plain
		/// WeaponAction when penetrateTime is 0, and otherwise a TraceWeaponAction carrying
		/// penetrateTime.
		/// </summary>
		private WeaponAction CreateTraceAction(Warrior source, bool canThough)
		{
			WeaponAction action;
			if (canThough)
			{
				TraceThroughWeaponAction throughAction = source.Pool.Allocate<TraceThroughWeaponAction>();
				throughAction.penetrateTime = this.penetrateTime;
				action = throughAction;
			}
			else
			{
				if (penetrateTime == 0.0f)
				{
					action = source.Pool.Allocate<WeaponAction>();
				}
				else
				{
					TraceWeaponAction traceAction = source.Pool.Allocate<TraceWeaponAction>();
					traceAction.penetrateTime = this.penetrateTime;
					action = traceAction;
				}
			}
			
			action.startX = source.x;
			action.startY = source.y;
			action.config = this;
			return action;
		}
	}
}
