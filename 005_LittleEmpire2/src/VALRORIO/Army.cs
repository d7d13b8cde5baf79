/*
 * Runs one side of a lane-based battle. It loads units from an ArmyInfo, keeps placed units in
 * per-lane arrays, and queues the rest per lane until they can walk in across the start line mX.
 * LoadArmy clears all state and places the immediate units through CreateWarrior and AddWarrior,
 * which link each unit to the unit ahead of it in its own army and to overlapping enemies; Fight
 * then starts them. Each tick, Update admits at most one queued unit per lane, updates every unit,
 * drops the dead and recounts the living, and UpdateActions keeps dead units with actions running
 * until they finish. The target queries that collect lists reuse the one mTargets scratch list,
 * clearing it first, and global halos are kept so later arrivals receive them too.
 */
using System;
using System.Collections.Generic;

using VALRORIO.Configs;
using VALRORIO.Data;
using VALRORIO.Utils;

namespace VALRORIO
{
	// 军队
	public class Army : Updatable
	{
		// 状态
		enum State: int
		{
			Fighting = 0, // 战斗
			Win,		  // 胜利
			Lose	      // 失败
		}

		// 转换系数
		internal const float CMGH = 1.0f;


		////////////////////////////////////////////////////////////////////////////////
		// 变量

		internal bool		mIsPlayer;				// 是否是用户玩家
		internal Army		mEnemyArmy;				// 敌对玩家
		internal BattleManager mManager;			// 战斗管理器
		internal Warrior		mHomeBase;		    // 主基地
		internal CompactArray<Hero> mHeroes;		// 英雄列表
		internal CompactArray<Warrior> 	mBlocks;	// 障碍物列表
		internal CompactArray<Warrior> 	mFreeBlocks; // 暂时没有进入战场的单位
		internal List<WarriorInfo> 		mDead;	    // 死亡列表
		internal CompactArray<HeroInfo>	mHeroesDead;	// 英雄死亡列表

		// 位置排序小兵列表
		internal CompactArray<Warrior>[] mWarriorsArray;
		/// <summary>
		/// Units waiting outside the start line, one array per lane indexed by WarriorInfo.y;
		/// FillWarriors sorts each with CompareWarriorInfo, and Update only ever admits the entry
		/// at index 0.
		/// </summary>
		internal CompactArray<WarriorInfo>[] mPendingWarriorsArray;

		/// <summary>
		/// Starts as Fighting, the enum's zero value, so Update runs the fighting branch even
		/// before Fight is called; Win(), Lose() and Update change it, and Clear leaves it as it
		/// was.
		/// </summary>
		private State		mState;					// 当前状态

		private float		mX;						// x位置

		// 读取的信息
		ArmyInfo			mInformation;

		// 全局光环列表
		private CompactArray<Halo> mHalos;

		// 是否有小兵
		private bool		mHasWarrior;
		// 是否有新的小兵进场
		private bool		mReshuffled;

		/// <summary>
		/// After the first fighting Update this counts only Soldier, Hero and Monster units;
		/// LoadArmy instead seeds it with every placed unit, blocks and home base included.
		/// </summary>
		private int			mTotalAlive;			// 上场活着的部队数
		private bool		mAutoSpell;				// 是否自动技能控制
		private int			mSpellInterrupted;		// 技能打断计数

		/// <summary>
		/// Shared scratch list for target queries; each query that fills it clears it first, so a
		/// later query on this army overwrites what an earlier one collected.
		/// </summary>
		private List<Warrior> mTargets;				// 目标选取暂存
		/// <summary>
		/// Maps an owner unit to the ghost units AddGhostWarrior spawned for it; Update kills a
		/// dead owner's ghosts and removes a dead ghost from its owner's list.
		/// </summary>
		private Dictionary<Warrior, List<Warrior>> mGhostWarriors; // 流星小兵追踪列表

		private CompareWarriorInfo mCompareWarriorInfo;	// 入场排序
		private bool		mIsDefense;				// 防御状态
		internal float		followHitAdjustDistance; // 冲锋停在目标前的距离


		////////////////////////////////////////////////////////////////////////////////
		// 构造函数

		// 构造函数
		// @param _X x坐标
		// @param _IsPlayer 是否是用户军队
		public Army(BattleManager _manager, float _X, bool _IsPlayer)
		{
			mIsPlayer = _IsPlayer;

			mManager = _manager;
			mX = _X;

			// The lane count is _manager.count; each lane's unit array starts with a capacity of
			// twice _manager.blood, and the block list with count times blood.
			int kTerrainDevide = _manager.count;	// 地形分割数
			int kTowerSides = _manager.blood;			// 据点的边数

			// 小兵武将列表
			mWarriorsArray = CreateWarriorArrays (kTerrainDevide, kTowerSides * 2);

			// 未入场小兵列表
			mPendingWarriorsArray = CreateWarriorArrays(kTerrainDevide);

			mHeroes = new CompactArray<Hero>();
			mBlocks  = new CompactArray<Warrior> (kTerrainDevide * kTowerSides);
			mFreeBlocks = new CompactArray<Warrior> ();

			mDead = new List<WarriorInfo>();
			mHeroesDead = new CompactArray<HeroInfo>();

			mTargets = new List<Warrior> ();

			mGhostWarriors = new Dictionary<Warrior, List<Warrior>>();

			mCompareWarriorInfo = new CompareWarriorInfo (_IsPlayer);
		}


		////////////////////////////////////////////////////////////////////////////////
		// 属性

		// 获取信息
		public ArmyInfo Information
		{
			get {
				return mInformation;
			}
			set {
				mInformation = value;
			}
		}

		// 是否有英雄
		public bool HasHero
		{
			// Returns the negation of Empty, so this is true when there are heroes.
			get{ return !mHeroes.Empty; }
		}

		// 英雄
		public Hero MainHero
		{
			get{ return mHeroes.Front; }
		}

		// 战士数组
		public CompactArray<Hero> Heroes
		{
			get{ return mHeroes; }
		}

		// 是否是玩家军队
		public bool IsPlayer
		{
			get{ return mIsPlayer; }
		}

		// 待机武将列表
		public List<WarriorInfo> DeadWarriors
		{
			get{ return mDead; }
		}

		// 待机勇者列表
		public CompactArray<HeroInfo> DeadHeroes
		{
			get{ return mHeroesDead; }
		}

		// 活着的战士是否有没加载的
		public bool HasWaitingWarrior
		{
			// Recomputed on each fighting Update: true when any living Soldier, Hero or Monster
			// IsMoving, whatever the pending queues hold.
			get{ return mHasWarrior; }
		}

		// 所有上场了活着的英雄和小兵总数量
		public int AliveCount
		{
			get{ return mTotalAlive; }
		}

		// 是否失败
		public bool Lost
		{
			get{ return mState == State.Lose; }
		}

		// 是否胜利
		public bool Won
		{
			get{ return mState == State.Win; }
		}

		// 所属的战斗管理器
		public BattleManager Manager
		{
			get{ return mManager; }
		}

		// 军队起始位置
		public float X
		{
			get{ return mX; }
		}

		// 战士数组
		public CompactArray<Warrior>[] WarriorsArray
		{
			get{ return mWarriorsArray; }
		}

		// 是否开启自动大招
		public bool AutoSpell
		{
			get{ return mAutoSpell; }
		}

		// 防御状态
		public bool Defense
		{
			get{ return mIsDefense; }
			set{ mIsDefense = value; }
		}

		// 主堡垒
		public Warrior HomeBase
		{
			get{ return mHomeBase; }
		}

		// 大招打断次数
		public int SpellInterruptedCount
		{
			get{ return mSpellInterrupted; }
		}

		// 获取最前面的战士
		public Warrior GetMostFrontWarrior()
		{
			// Looks only at the Front of each non-empty lane. The player side keeps the largest
			// front x and the enemy side the smallest, so lane fronts at x 3 and 5 give 5 for the
			// player and 3 for the enemy. Returns null when every lane is empty.
			float front = 0;
			Warrior nearest = null;

			foreach (CompactArray<Warrior> lst in mWarriorsArray) {
				if (lst.Count > 0) {
					bool better;
					Warrior war = lst.Front;
					if (nearest == null) {
						better = true;
					} else if (mIsPlayer) {
						better = war.x > front;
					} else {
						better = war.x < front;
					}

					if (better) {
						nearest = war;
						front = nearest.x;
					}
				}
			}

			return nearest;
		}

		// 战士随机数生成器
		internal BattleRandom mRandom
		{
			// The manager's battle random source, the same one GetRandomTarget and
			// GetRandomSpellSpot draw from.
			get{ return mManager.battleRandom; }
		}
			
		////////////////////////////////////////////////////////////////////////////////
		// 公共函数

		public void Clear()
		{
			// Empties lists and references but leaves mState, mTotalAlive, mHasWarrior and
			// mIsDefense alone; halos are dropped by nulling, and AddHalo recreates the array on
			// demand.
			mInformation = null;
			mEnemyArmy = null;
			mHomeBase = null;
			mHalos = null;

			mReshuffled = false;
			mAutoSpell = false;
			mSpellInterrupted = 0;

			mHeroes.Clear();
			mBlocks.Clear ();
			mFreeBlocks.Clear ();
			mDead.Clear();
			mHeroesDead.Clear();
			mTargets.Clear ();
			mGhostWarriors.Clear ();

			foreach (CompactArray<Warrior> it in mWarriorsArray) {
				it.Clear ();
			}

			foreach (CompactArray<WarriorInfo> it in mPendingWarriorsArray) {
				it.Clear ();
			}
		}


		// 装载信息
		public void LoadArmy(ArmyInfo _Info, Army _Enemy, bool _priorityFront)
		{
			// 清除数据
			Clear ();

			Defense = _priorityFront;

			mEnemyArmy = _Enemy;
			mInformation = _Info;

			// With a null info no home base is added, and the fighting branch of Update
			// dereferences mHomeBase.
			if (_Info != null) {
				// 装载信息
				FillWarriors (_Info.warriorInfos);

				// 计数
				mTotalAlive = 0;

				// This first count covers every placed unit, walls and blocks too; the next
				// fighting Update replaces it with the Soldier, Hero and Monster count.
				foreach( CompactArray<Warrior> it in mWarriorsArray)
				{
					mTotalAlive += it.Count;
				}
			}
		}


		// 战术
		public TechSegment GetTechSegment(int _Index)
		{
			if( mInformation != null && mInformation.techSegments != null && _Index >= 0 && _Index < mInformation.techSegments.Length)
				return mInformation.techSegments[_Index];

			return null;
		}

		// 战斗
		public void Fight()
		{
			foreach(CompactArray<Warrior> it in mWarriorsArray)
			{
				// Only placed units are started and put into waiting; queued units get StartFight
				// later, when WalkInBattle admits them.
				it.Foreach( (Warrior _Warrior)=>{
					_Warrior.StartFight();
					_Warrior.StartWait();
				});
			}

			mState = State.Fighting;
		}

		// 获取英雄
		public Hero GetHero(int _HeroId)
		{
			// Linear search by info.heroId over living heroes; heroes that Update removed as dead
			// are not found, and null is returned.
			for (int i = 0, c = mHeroes.Count; i < c; i++) {
				Hero hero = mHeroes.Get (i);
				if (hero.info.heroId == _HeroId) {
					return hero;
				}
			}

			return null;
		}

		// 是否是敌人
		public bool IsEnemy(Warrior _Warrior)
		{
			return mIsPlayer != _Warrior.isOwnSide;
		}

		// 加入影子小兵
		public void AddGhostWarrior(Warrior _Warrior, int _Category, int _WarriorType, float _Power, int _Count)
		{

			List<Warrior> ghosts;
			// An owner gets its ghost list on first use, and the same list keeps collecting ghosts
			// across calls.
			mGhostWarriors.TryGetValue (_Warrior, out ghosts);

			if (ghosts == null) {
				ghosts = new List<Warrior> ();
				mGhostWarriors [_Warrior] = ghosts;
			}

			// Ghosts are stacked lane after lane, centred on the owner's lane span and clamped at
			// lane 0. For example, an owner at y 4 with Height 2 has centre 5, and three ghosts of
			// configured height 1 start at 5 - 1*3/2 = 4 under integer division.
			int warriorHP = ConfigsManager.Instance.GetWarriorConfig(_Category,_WarriorType).height;
			int power = _Warrior.info.y + _Warrior.info.Height / 2;
			int X = power - warriorHP * _Count / 2;
			if (X < 0)
				X = 0;
			
			// 生成影子小兵
			for (int i = 0; i < _Count; i++) {
				
				WarriorInfo info = WarriorInfo.Create (_Category, _WarriorType, 0);
				info.x = 0;
				info.y = X;
				info.heroId = -1; // 在战场出现
				Warrior war = CreateWarrior (info, true);
				war.SetGhost (_Warrior, _Power); // 设置流星小兵
				if (mIsPlayer) {
					war.Y = _Warrior.X; // 友方流星小兵在最左边
				} else {
					war.X = _Warrior.Y; // 敌方流星小兵在最右边
				}

				// A ghost's lane is info.y, and it joins the owner's list only if WalkInBattle
				// accepts it; the next ghost's lane still advances by this one's Height either
				// way.
				if(WalkInBattle(war) != null)
					ghosts.Add (war);

				X += info.Height;
			}

		}

		// 设置小兵位置信息
		public void SetWarriorPosition(Warrior _Warrior, int _ShuffleIndex, int _Pos)
		{
			// _ShuffleIndex is a formation column counted against mX. With blood 3 and mX 10,
			// column 0 puts a player unit at X 12 and an enemy unit at X 7, and column 3 gives 9
			// and 10. _Pos is written to Bottom.
			if (mIsPlayer) {
				_Warrior.X = mManager.blood - 1 - _ShuffleIndex + mX;
			} else {
				_Warrior.X = mX - (mManager.blood - _ShuffleIndex);
			}

			_Warrior.Bottom = _Pos;
		}

		// 胜利
		public void Win()
		{
			mState = State.Win;

			foreach(CompactArray<Warrior> it in mWarriorsArray)
			{
				it.Foreach( (x)=>{
					x.Win();
				});
			}
		}

		// 失败
		public void Lose()
		{
			// Update sets Lose on its own without calling this method, so units hear of a defeat
			// only when this method is called.
			mState = State.Lose;

			foreach(CompactArray<Warrior> it in mWarriorsArray)
				it.Foreach( (x)=>{
					x.Lose();
				});
		}

		// 检查军队条件
		internal bool PassConstrains()
		{
			// Requires Information to be set; an army with no constraints always passes.
			if (mInformation.battleConstrains != null) {
				return mInformation.battleConstrains.Pass (this);
			}

			return true;
		}

		// 状态更新
		public virtual void Update()
		{
			// A failed constraint calls Finish with the opposite of mIsPlayer; the state branch
			// below still runs, and the call repeats on every tick the constraint keeps failing.
			if (!PassConstrains ()) {
				// 不满足军队条件
				mManager.Finish (!mIsPlayer);
			}

			switch(mState)
			{
				case State.Fighting:
				{
					// 进场
					// 新添加的小兵逐个步进
					if( mReshuffled)
					{
						// The flag is cleared here and set again below for every lane that still
						// had entries at the start of this pass, so queued units keep it on and,
						// through it, keep the army from losing.
						mReshuffled = false;

						for(int i = 0; i < mPendingWarriorsArray.Length; ++i)
						{
							CompactArray<WarriorInfo> lst = mPendingWarriorsArray[i];
							if(lst.Empty)
								continue;

							// 检查位置是否空闲
							if (!mWarriorsArray [i].Middle)
							{
								// 先检查最前面一个能否加入

								WarriorInfo info = lst.Get (0);
								// Only the head of a lane's queue may enter, and only if CanWalkIn
								// finds no overlap with queued units ahead of it or with units
								// still in the entry area; the entry is dequeued only when
								// WalkInBattle accepts it, otherwise it retries next tick.
								if (CanWalkIn(info)) {
									// 可以加入战场，先生成武将
									Warrior war = CreateWarrior (info, false);

									// 取出
									if(mIsPlayer)
									{
										// The player's entrants start just behind mX on one side
										// and the enemy's start just past it on the other.
										war.X = mX - 1;
									}
									else
									{
										war.X = mX + 1;
									}

									// 开始移动
									if(WalkInBattle(war) != null)
										lst.RemoveAt (0);
								}
							}

							// This is set even when the lane's last entry just left, so the flag
							// clears only on a later pass that finds every queue empty.
							mReshuffled = true;
						}
					}

					// 更新军队
					foreach(CompactArray<Warrior> lst in mWarriorsArray)
					{
						// Each lane's count is read before its loop, so units added to a lane
						// during these updates wait for the next tick.
						int count = lst.Count;
						for(int i = 0; i < count; ++i)
						{
							Warrior war = lst.Get (i);
							war.Update ();
						}
					}

					// 统计战士
					mTotalAlive = 0;
					// The count is rebuilt each tick. The army then loses when its home base is no
					// longer active, or when nothing counted is alive and mReshuffled shows that
					// no queue still had entries.
					mHasWarrior = false;

					// 清除死亡战士
					foreach(CompactArray<Warrior> lst in mWarriorsArray)
					{
						int count = lst.Count;
						for(int i = 0; i < count; ++i)
						{
							// The home base is never removed here or counted as alive; its fall is
							// detected later through IsActive.
							Warrior war = lst.Get (i);

							// 是主基地不用清除
							if(war == mHomeBase)
								continue;

							Warrior.State wstat = war.CurrentState;

							// Dead units are nulled in place and the lane is compacted after its
							// loop, which keeps this loop's indexes valid; units that still have
							// actions move to mFreeBlocks so UpdateActions keeps running them.
							if( wstat == Warrior.State.dead)
							{
								// 死亡
								// 清量移除
								lst.SetNull (i);

								// 加入缓存待移除清单
								if(war.HasActions)
									mFreeBlocks.Add (war);

								// 类型不同，放入不同列表
								switch (war.Category) {
								case WarriorCategory.Hero:
									mHeroes.Remove ((Hero)war);
									break;
								case WarriorCategory.Block:
									mBlocks.Remove (war);
									break;
								}

								// 清除阴影
								List<Warrior> ghosts;
								// A dead owner's ghosts are told to die and its list is emptied,
								// but the dictionary entry stays.
								mGhostWarriors.TryGetValue (war, out ghosts);

								if (ghosts != null && ghosts.Count > 0) {
									foreach (Warrior w in ghosts) {
										w.StartDie ();
									}

									ghosts.Clear ();
								}

								// 清除被追踪列表中自己
								if (war.IsGhost) {
									
									// A dead ghost is taken out of its owner's list.
									mGhostWarriors.TryGetValue (war.GhostOwner, out ghosts);

									if (ghosts != null) {
										ghosts.Remove (war);
									}
								}


							}
							else
							{
								// 是否完全撤出
								switch (war.Category) {
								// Only these categories count as alive; blocks and the home base
								// do not, and mHasWarrior turns true once any counted unit
								// IsMoving.
								case WarriorCategory.Soldier:
								case WarriorCategory.Hero:
								case WarriorCategory.Monster:
									mTotalAlive++;

								// 是否有战士
									if (!mHasWarrior)
										mHasWarrior =  war.IsMoving;

									break;
								}
							}
						}

						// 整理位置
						lst.Compact ();
					}

					// 全军覆没
					if (!mHomeBase.IsActive) {
						// 没有主基地
						mState = State.Lose;
					} else if(mTotalAlive == 0 && !mReshuffled) {
						// 没有活过的，没有剩余待入场的结束
						mState = State.Lose;
					}
				}
				break;
			}
		}


		// 状态刷新
		public void UpdateActions()
		{
			// 被动技能
			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				// Every placed unit's actions run first. Then each dead unit in mFreeBlocks runs
				// its actions and is dropped once its UpdateActions returns true, with a single
				// compaction afterward.
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					war.UpdateActions ();
				}
			}

			// 最后移除的
			bool eliminate = false;
			int cnt = mFreeBlocks.Count;
			for(int i = 0; i < cnt; ++i)
			{
				if (mFreeBlocks.Get (i).UpdateActions ()) {
					mFreeBlocks.SetNull (i);
					eliminate = true;
				}
			}

			if (eliminate)
				mFreeBlocks.Compact ();
		}


		// 命试小兵
		public Warrior HitTest(float _X, float _Y)
		{
			// Returns the first unit, lane by lane, whose own HitTest accepts the point, or null.
			if(mWarriorsArray != null)
			{
				foreach(CompactArray<Warrior> lst in mWarriorsArray)
				{
					int count = lst.Count;
					for(int i = 0; i < count; ++i)
					{
						Warrior war = lst.Get (i);
						if (war.HitTest (_X, _Y)) {
							return war;
						}
					}
				}
			}

			return null;
		}



		////////////////////////////////////////////////////////////////////////////////
		// 技能判定功能


		// 获取范围敌人,全部敌人
		public Warrior[] GetRoundWarriors(Warrior _Warrior, float _AtkRadius)
		{
			// Applies the caster's IsTargetValid and IsTargetInRoundRange to this army's units;
			// the result is a copy of the scratch list, empty rather than null when nothing
			// matches.
			mTargets.Clear ();

			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (_Warrior.IsTargetValid(war) && _Warrior.IsTargetInRoundRange (war, _AtkRadius)) {
						mTargets.Add (war);
					}
				}
			}

			Warrior[] ret = mTargets.ToArray ();

			return ret;
		}

		// 获取范围敌人,随机
		public Warrior GetRandomRoundWarrior(Warrior _Warrior, float _AtkRadius, bool _FavorHero)
		{
			// With _FavorHero set, units whose config isWall are held aside, only the last one
			// found is kept, and it is returned only when no other unit qualifies; otherwise every
			// valid unit in range joins the random pick.
			Warrior heroWarrior = null;
			mTargets.Clear ();

			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (_Warrior.IsTargetValid(war) && _Warrior.IsTargetInRoundRange (war, _AtkRadius)) {
						if(_FavorHero && war.config.isWall)
						{
							heroWarrior = war;
						}
						else
						{
							mTargets.Add (war);
						}
					}
				}
			}


			return GetRandomTarget () ?? heroWarrior;
		}


		// 获取一个随机的
		public Warrior GetRandomHero()
		{
			return GetRandomHero (null);
		}

		// 获取一个随机的
		public Warrior GetRandomHero(Warrior exceptHero)
		{
			mTargets.Clear();

			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					// Collects active heroes other than exceptHero and picks one through
					// GetRandomTarget; null when none remain.
					if (war != exceptHero && war.config.isHero && war.IsActive) {
						mTargets.Add (war);
					}
				}
			}

			return GetRandomTarget ();
		}

		private Warrior GetRandomTarget()
		{
			Warrior target = null;

			int cnt = mTargets.Count;

			if (cnt > 0) {
				// The index comes from the battle's shared BattleRandom, so each pick consumes a
				// value from that sequence; an empty list returns null without drawing.
				target = mTargets[mManager.battleRandom.RandomInt(cnt)];
			}

			return target;
		}

		// 获取一个HP最低的
		public Warrior GetWeakHero()
		{
			// Keeps the active hero with the lowest hp; on a tie, the one found first in lane
			// order stays. Null when no active hero exists.
			Warrior target = null;

			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (war.config.isHero && war.IsActive) {
						if (target == null) {
							target = war;
						} else if (war.hp < target.hp) {
							target = war;
						}
					}
				}
			}

			return target;
		}

		// 获取所有英雄
		public Warrior[] GetAllHero()
		{
			mTargets.Clear ();

			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (war.config.isHero && war.IsActive) {
						mTargets.Add (war);
					}
				}
			}

			return mTargets.ToArray();
		}


		// 获取所有英雄
		public Warrior[] GetAllHero(Warrior exceptHero)
		{
			mTargets.Clear ();

			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (war != exceptHero && war.config.isHero && war.IsActive) {
						mTargets.Add (war);
					}
				}
			}

			return mTargets.ToArray();
		}


		// 目标有效性
		public static bool IsPossibleTarget(Warrior _Raiser, Warrior _Warrior, SpellConfig _Spell)
		{
			// 存活 且 不是己方主基地 且 不隐藏 且 满足主基地目标限制
			return _Warrior.IsActive && _Warrior != _Raiser.Army.mHomeBase && !_Warrior.Config.hide && !(_Spell.gstTarget != 0 && _Warrior.config.isWall);
		}


		// 获取前面最近的敌人
		public Warrior GetNearestFrontTarget(Warrior _Warrior, SpellConfig _Spell)
		{
			// Returns null whenever no Soldier, Hero or Monster is counted alive, even if blocks
			// remain. Otherwise it picks, from any lane, the possible target overlapping the
			// caster's y span with the smallest GetDistanceX.
			if (mTotalAlive <= 0) {
				return null;
			}

			float offset = 0;
			Warrior nearest = null;


			// 前一根线条，不区分敌我
			foreach (CompactArray<Warrior> warriors in mWarriorsArray) 
			{
				int cnt = warriors.Count;
				for (int i = 0; i < cnt; ++i) {
					Warrior war = warriors.Get (i);
					if (_Warrior != war && IsPossibleTarget (_Warrior, war, _Spell) && _Warrior.IsYIntersect (war)) {
						float off = _Warrior.GetDistanceX (war);
						if (nearest == null || off < offset) {
							nearest = war;
							offset = off;
						}
					}
				}
			}

			return nearest;
		}

		// 获取前面的据点目标
		public Warrior[] GetFrontBlockTargets(Warrior _Warrior, SpellConfig _Spell, int _Num)
		{
			// Searches only mBlocks. The spell's waveRange is the reach ahead and unWareTime the
			// vertical margin given to IsInFrontArea, and the scratch list itself goes to the
			// filter together with targetPriority and _Num.
			if (mBlocks.Empty) {
				return null;
			}

			mTargets.Clear ();


			float width = _Spell.waveRange;
			float hight = _Spell.unWareTime;

			int blockCount = mBlocks.Count;

			for (int i = 0; i < blockCount; ++i) {
				Warrior war = mBlocks.Get (i);
				if (IsPossibleTarget (_Warrior, war, _Spell) && IsInFrontArea (_Warrior, war, width, hight)) {
					mTargets.Add (war);
				}
			}

			return _Spell.filter.Filter (_Warrior, mTargets, _Spell.targetPriority, _Num);
		}

		// 获取前面的目标
		public Warrior[] GetFrontTargets(Warrior _Warrior, SpellConfig _Spell, int _Num)
		{
			if (mTotalAlive <= 0) {
				return null;
			}

			mTargets.Clear ();


			float width = _Spell.waveRange;
			float hight = _Spell.unWareTime;


			// 所有敌人
			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (_Warrior != war && IsPossibleTarget (_Warrior, war, _Spell) && IsInFrontArea (_Warrior, war, width, hight)) {
						mTargets.Add (war);
					}
				}
			}
			// 过滤
			Warrior[] ret = _Spell.filter.Filter (_Warrior, mTargets, _Spell.targetPriority, _Num);

			// When the filter yields nothing, the fallback calls GetFrontBlockTargets on
			// _Warrior.Army; a null from it leaves the empty or null result in place.
			if (ret == null || ret.Length == 0) {
				// 攻击障碍物
				Warrior[] blocks = _Warrior.Army.GetFrontBlockTargets (_Warrior, _Spell, _Num);
				if (blocks != null) {
					return blocks;
				}
			}


			return ret;
		}

		// 得到最前面的目标
		public Warrior[] GetMostFrontTargets(Warrior _Warrior, SpellConfig _Spell, int _Num)
		{
			if (mTotalAlive <= 0) {
				return null;
			}

			mTargets.Clear ();


			// Takes at most one unit per lane: the first qualifying unit in lane order whose span
			// overlaps the caster's y and Height.
			float position = _Warrior.y;
			float range = _Warrior.info.Height;

			// 每个线条的第一个单位
			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (_Warrior != war && IsPossibleTarget (_Warrior, war, _Spell) && war.IsYIntersect(position, range)) {
						mTargets.Add (war);
						break;
					}
				}
			}
			// 过滤
			Warrior[] ret = _Spell.filter.Filter (_Warrior, mTargets, _Spell.targetPriority, _Num);

			return ret;
		}

		// 是否在前面矩形范围内
		public static bool IsInFrontArea(Warrior _T1, Warrior _T2, float _Width, float _Hight)
		{
			// The band runs from the caster's bottom minus _Hight to its top plus _Hight, and the
			// target's top and bottom must lie strictly inside it. An own-side caster reaches
			// toward larger x: with right 5 and _Width 2, a target at or past its x whose left is
			// at most 7 qualifies. An other-side caster mirrors this toward smaller x.
			float top = _T1.bottom - _Hight;
			float bottom = _T1.top + _Hight;

			if (top < _T2.top && bottom > _T2.bottom) {
				// 在横向上有交错

				if (_T1.isOwnSide) {
					// 目标朝左
					return _T2.x - _T1.x >= 0 && _T1.right + _Width >= _T2.left;
				} else {
					// 目标朝右
					return _T2.x - _T1.x <= 0 && _T1.left - _Width <= _T2.right;
				}
			}

			return false;
		}

		// 是否在范围内
		public static bool IsInRoundArea(Warrior _T1, Warrior _T2, float _Range, float _Hight)
		{
			// The x test is inclusive and the y test strict, so a target exactly _Hight away
			// vertically is outside.
			return _T2.GetDistanceX (_T1) <= _Range && _T2.GetDistanceY (_T1) < _Hight;
		}


		// 追踪随机型
		public Warrior[] GetTraceRandomTargets(Warrior _Warrior, SpellConfig _Spell, int _Num)
		{
			// There is no spatial test here: every possible target in this army goes to the
			// filter, which alone decides the pick and count.
			if (mTotalAlive <= 0) {
				return null;
			}

			mTargets.Clear ();

			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (IsPossibleTarget (_Warrior, war, _Spell)) {
						mTargets.Add (war);
					}
				}
			}
			// 过滤
			Warrior[] ret = _Spell.filter.Filter (_Warrior, mTargets, _Spell.targetPriority, _Num);

			return ret;
		}


		// 绝技中断
		internal void SpellInterrupt()
		{
			// This is the only place the counter grows; Clear resets it to zero.
			mSpellInterrupted++;
		}

		// 随机施法点
		internal bool GetRandomSpellSpot(out float _X, out float _Y, Warrior _Raiser, SpellConfig _Spell)
		{
			// Returns true with the position of one filtered target. Otherwise it returns false,
			// with x = X + Random(enemy X - X) and y = Random(mManager.count); that path needs
			// mEnemyArmy to be set.
			Warrior[] targets = GetTraceRandomTargets (_Raiser, _Spell, 1);
			if (targets != null && targets.Length > 0) {
				_X = targets [0].x;
				_Y = targets [0].y;
				return true;
			} else {
				float min = X;
				float max = mEnemyArmy.X;

				_X = min + mManager.battleRandom.Random (max - min);
				_Y = mManager.battleRandom.Random (mManager.count);

				return false;
			}
		}


		// 范围小兵,全体目标
		internal Warrior[] GetRoundTargets(Warrior _Raiser, SpellConfig _Spell, int _Num)
		{
			// The area is centred on the raiser: within waveRange in x (inclusive) and under
			// unWareTime in y, tested through IsInRoundArea.
			if (mTotalAlive <= 0) {
				return null;
			}

			mTargets.Clear ();

			float width = _Spell.waveRange;
			float hight = _Spell.unWareTime;

			// 所有敌人
			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int cnt = lst.Count;
				for(int i = 0; i < cnt; ++i)
				{
					Warrior war = lst.Get (i);
					if (IsPossibleTarget (_Raiser, war, _Spell) && IsInRoundArea (_Raiser, war, width, hight)) {
						mTargets.Add (war);
					}
				}
			}
			// 过滤
			Warrior[] ret = _Spell.filter.Filter (_Raiser, mTargets, _Spell.targetPriority, _Num);

			return ret;
		}

		// 抛物线范围小兵
		internal Warrior[] GetParabolaTargets(Warrior _Raiser, SpellConfig _Spell, int _Num)
		{
			if (mTotalAlive <= 0) {
				return null;
			}

			mTargets.Clear ();

			float width = _Spell.waveRange;
			float hight = _Spell.unWareTime;

			float x, y;
			// Same test as GetRoundTargets, but centred on the point the spell's
			// GetParabolaPosition computes for the raiser.
			_Spell.GetParabolaPosition (_Raiser, out x, out y);

			// 所有敌人
			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int cnt = lst.Count;
				for(int i = 0; i < cnt; ++i)
				{
					Warrior war = lst.Get (i);
					if (IsPossibleTarget (_Raiser, war, _Spell) && war.GetDistanceX (x) <= width && war.GetDistanceY (y) < hight) {
						mTargets.Add (war);
					}
				}
			}
			// 过滤
			Warrior[] ret = _Spell.filter.Filter (_Raiser, mTargets, _Spell.targetPriority, _Num);

			return ret;
		}


		// 获取范围小兵
		internal Warrior[] GetAOETargets(Warrior _Raiser, float _X, float _Y, float _W, float _H, SpellConfig _Spell)
		{
			// Unlike the other queries, this returns an empty array rather than null and applies
			// no filter. The box is centred on (_X, _Y): a 4-wide, 2-high box accepts x distance
			// up to 2 and y distance below 1.
			if (mTotalAlive <= 0) {
				return new Warrior[0];
			}

			mTargets.Clear ();

			float halfW = _W * 0.5f;
			float halfH = _H * 0.5f;

			// 搜索所有小兵
			foreach (CompactArray<Warrior> lst in mWarriorsArray) {
				int cnt = lst.Count;
				for (int i = 0; i < cnt; ++i) {
					Warrior war = lst.Get (i);
					if (IsPossibleTarget (_Raiser, war, _Spell) && war.GetDistanceX (_X) <= halfW && war.GetDistanceY (_Y) < halfH) {
						mTargets.Add (war);
					}
				}
			}

			return mTargets.ToArray ();
		}


		// 添加死亡武将
		public void AddToDead(Warrior _Warrior)
		{
			// Only countable units are recorded. Their halos are withdrawn from every active unit,
			// and heroes are also listed by info cast to HeroInfo, which that info must be.
			if (_Warrior.IsCountable) {
				mDead.Add (_Warrior.info);
				RemoveHalo (_Warrior);

				if (_Warrior.config.isHero) {
					mHeroesDead.Add ((HeroInfo)_Warrior.info);
				}
			}
		}


		////////////////////////////////////////////////////////////////////////////////
		// 执行分配位置后程序

		// 士兵入场
		protected Warrior WalkInBattle(Warrior _Warrior)
		{
			// The lane is taken from info.y; a refused unit is neither started nor moved, and null
			// is returned.
			if (AddWarrior (_Warrior, _Warrior.info.y)) {
				_Warrior.StartFight ();
				_Warrior.StartMove (_Warrior.BaseMoveSpeed);
				return _Warrior;
			}

			return null;
		}

		// 添加小兵
		// @param _Warrior 战士的引用
		// @param _ShuffleIndex 直线
		private bool AddWarrior(Warrior _Warrior, int _ShuffleIndex)
		{
			// A lane whose Middle is set refuses the unit outright.
			if (!mWarriorsArray [_ShuffleIndex].Middle) {
				
				// 不是影子小兵
				bool normal = !_Warrior.IsGhost;

				// 找到前面的目标
				if(normal)
				{
					// For a normal unit, each own lane is scanned from its back. The first
					// non-wall, non-ghost unit there that has walked in and overlaps in y becomes
					// its front neighbour, one link per lane. A wall unit links to that unit
					// without the overlap test. If the candidate also overlaps in x, the links
					// made so far are undone and the unit is refused.
					foreach (CompactArray<Warrior> lst in mWarriorsArray) {
						
						for (int i = lst.Count - 1; i >= 0; i--) {
							Warrior war = lst.Get (i);
							if (!war.config.isWall && !war.IsGhost && IsWalkedIn(war)) {

								bool intersect;

								// 是主基地则不用判断相交
								if(_Warrior.config.isWall) {
									intersect = true;
								} else {
									intersect = _Warrior.IsYIntersect (war);
									if (intersect && _Warrior.IsXIntersect (war)) {
										_Warrior.RemoveFrontBackRelation ();
										// 分配到同一个位置
										return false;
									}
								}

								if (intersect) {
									_Warrior.AddFrontWarrior (war);
									war.AddBackWarrior (_Warrior);
									break;
								}
							}
						}
					}
				}

				// 双方军队战斗单位也加入
				if (mEnemyArmy != null) {
					// In each enemy lane, the unit and the first y-overlapping enemy become each
					// other's front. An enemy wall does not stop the scan, so the next overlapping
					// unit in that lane is linked too, and ghosts skip enemy blocks.
					foreach (CompactArray<Warrior> lst in mEnemyArmy.mWarriorsArray) {
						int count = lst.Count;
						for (int i = 0; i < count; i++) {
							Warrior war = lst.Get (i);

							if (!normal && war.config.isBlock) {
								continue;
							}

							if (_Warrior.IsYIntersect (war)) {
								_Warrior.AddFrontWarrior (war);
								war.AddFrontWarrior (_Warrior);

								if (!war.config.isWall) {
									break;
								}
							}
						}
					}
				}

				// 附加全局光环
				if (mHalos != null) {
					// Halos already held by the army are applied before the manager is told of the
					// unit and before it is filed.
					mHalos.Foreach (_Warrior.AddHalo);
				}


				// 通知添加小兵
				mManager.FireAddWarrior(_Warrior);

				// 按种类分布小兵列表
				if (_Warrior.config.isHero) {
					// Heroes inherit the army's current auto-spell setting; a wall unit becomes
					// mHomeBase, replacing any earlier one.
					Hero hero = (Hero)_Warrior;

					// 带入自动释放大招设置
					hero.spellBehavior.hasAutomatic = mAutoSpell;

					// 加入英雄列表
					mHeroes.Add (hero);
				} else if(_Warrior.config.isBlock) {
					mBlocks.Add (_Warrior);
				} else if(_Warrior.config.isWall) {
					// 加入主基地
					mHomeBase = _Warrior;
				}

				// 放入小兵
				mWarriorsArray [_ShuffleIndex].Add (_Warrior);

				// 执行小兵行为
				_Warrior.StartIdle ();

				// 成功
				return true;

			}

			return false;
		}

		// 能否进入战场检查
		private bool CanWalkIn(WarriorInfo _Info)
		{
			// 倒数位置
			int descIndex;
			if (mIsPlayer) {
				// The order key is x - Width + 1 for the player and x for the enemy, following the
				// same order as CompareWarriorInfo, so each queue is ascending in this key.
				descIndex = _Info.x - _Info.Width + 1;
			} else {
				descIndex = _Info.x;
			}


			int pos = _Info.y;
			int end = pos + _Info.Height;

			// 与待入场的碰撞检查

			foreach (CompactArray<WarriorInfo> lst in mPendingWarriorsArray) {
				
				int count = lst.Count;
				for (int i = 0; i < count; i++) {
					WarriorInfo info = lst.Get (i);
					if (_Info != info) {

						int descIndex2;
						if (mIsPlayer) {
							descIndex2 = info.x - info.Width + 1;
						} else {
							descIndex2 = info.x;
						}


						// Only queued units with a smaller key can block, and the sort lets the
						// scan stop at the first equal or larger one; y spans [2,4) and [3,4)
						// overlap, while [2,4) and [4,5) do not.
						if (descIndex > descIndex2) {
							// 靠前的单位
							int iEnd = info.y + info.Height;
							if (pos < iEnd && end > info.y) {
								return false;
							}
						} else {
							break;
						}
					}
				}
			}

			// 与战场的单位碰撞检查

			foreach (CompactArray<Warrior> warLst in mWarriorsArray) {
				// On the field only the back-most non-ghost unit of each lane is checked. It
				// blocks entry when it is not a wall, has not cleared the entry area, and overlaps
				// the candidate's centred span; units ahead of it are not checked.
				for (int i = warLst.Count - 1; i >= 0; i--) {
					Warrior war = warLst.Get (i);
					if (war.IsGhost) {
						// 不检测影子小兵
						continue;
					}

					if (!war.config.isWall && IsBlockedPending(war)) {
						// 碰撞障碍检测
						float delta = _Info.CenterY;
						if (war.IsYIntersect (delta, _Info.Height)) {
							return false;
						}
					}
					// 后面的都是走过的，不检测
					break;
				}
			}

			return true;
		}

		// 是否被阻挡
		private bool IsBlockedPending(Warrior _Warrior)
		{
			// For the player, a unit still blocks while its left edge is at or behind mX, yet
			// IsWalkedIn is true once its right edge passes mX, so a unit straddling mX is both.
			if (mIsPlayer) {
				return _Warrior.left <= mX;
			} else {
				return _Warrior.right >= mX;
			}
		}

		// 是否走上战场
		internal bool IsWalkedIn(Warrior _Warrior)
		{
			if (mIsPlayer) {
				return _Warrior.right > mX;
			} else {
				return _Warrior.left < mX;
			}
		}

		// 行走过程
		internal float WalkingProcess(Warrior _War)
		{
			// Progress of the entry walk. For the player with mX 10 and CMGH 1, a right edge at 9
			// gives 0, at 9.5 gives 0.5 and at 10 gives 1; the value is not clamped.
			if (mIsPlayer) {
				return 1 - (mX - _War.right)/CMGH;
			} else {
				return 1 - (_War.left - mX)/CMGH;
			}
		}

		// 设置自动大招
		internal void SetAutoSpell(bool _Auto)
		{
			// Stored so heroes added later pick it up in AddWarrior, and pushed to every current
			// hero.
			mAutoSpell = _Auto;

			mHeroes.Foreach ((hero)=>{
				hero.spellBehavior.hasAutomatic = _Auto;
			});
		}


		// 添加光环
		internal void AddHalo(Halo _Halo)
		{
			// The array is created on first use, and a halo already held is ignored. New halos
			// reach only the units active now; later arrivals get them through AddWarrior.
			if (mHalos == null) {
				mHalos = new CompactArray<Halo> ();
			}

			// 相同的光环不能叠加
			if (mHalos.Contains (_Halo)) {
				return;
			}

			// 加入现有的小兵
			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (war.IsActive) {
						war.AddHalo (_Halo);
					}
				}
			}

			mHalos.Add (_Halo);
		}

		// 清除光环小兵
		internal void RemoveHalo(Warrior _Owner, EffectConfig _Config)
		{

			if (mHalos != null) {
				// Matching halos are withdrawn from active units and nulled during the Foreach,
				// and the array is compacted once afterward.
				mHalos.Foreach ((halo,i) => {
					// 找到自己的光环
					if (halo.getOwner () == _Owner && halo.getEffectConfig () == _Config) {
						// 移除光环
						RemoveHalo (halo);

						mHalos.SetNull (i);
					}
				});

				mHalos.Compact ();
			}
		}

		// 清除光环小兵
		private void RemoveHalo(Warrior _Owner)
		{
			// 从光环中清除
			if (mHalos != null) {
				// Same as the overload above, but every halo owned by _Owner is removed, whatever
				// its effect config.
				mHalos.Foreach ((halo,i) => {
					// 找到自己的光环
					if (halo.getOwner () == _Owner) {
						// 移除光环
						RemoveHalo (halo);

						mHalos.SetNull (i);
					}
				});

				mHalos.Compact ();
			}
		}

		// 移除光环
		private void RemoveHalo(Halo _Halo)
		{
			// Only active units are asked to remove the halo; inactive ones keep it.
			foreach(CompactArray<Warrior> lst in mWarriorsArray)
			{
				int count = lst.Count;
				for(int i = 0; i < count; ++i)
				{
					Warrior war = lst.Get (i);
					if (war.IsActive) {
						war.RemoveHalo (_Halo);
					}
				}
			}
		}

		// 生成所有小兵缓存
		private static CompactArray<Warrior>[] CreateWarriorArrays(int _Len, int _Capacity)
		{
			CompactArray<Warrior>[] array = new CompactArray<Warrior>[_Len];
			for (int i = 0; i < array.Length; i++) {
				array [i] = new CompactArray<Warrior> (_Capacity);
			}

			return array;
		}

		// 生成待入场小兵缓存
		private static CompactArray<WarriorInfo>[] CreateWarriorArrays(int _Len)
		{
			CompactArray<WarriorInfo>[] array = new CompactArray<WarriorInfo>[_Len];
			for (int i = 0; i < array.Length; i++) {
				array [i] = new CompactArray<WarriorInfo> ();
			}

			return array;
		}


		// 装载并排序战士
		private void FillWarriors(IEnumerable<WarriorInfo> _warriors)
		{
			// Units in a column below blood are placed at once; the others are queued in their
			// lane y and raise mReshuffled, so Update starts admitting them.
			if (_warriors != null) {
				List<WarriorInfo> infos = new List<WarriorInfo>();

				// 进场信息整理

				foreach (WarriorInfo war in _warriors) {
					// A wall unit becomes the home base: column blood, lane 0, one column wide and
					// as tall as all lanes. SetWarriorPosition turns this into X mX - 1 for the
					// player and mX for the enemy, and the width and height are written into the
					// unit's Config.
					if (war.Config.isWall) {
						// 主基地
						war.x = mManager.blood;
						war.y = 0;
						war.Config.width = 1;
						war.Config.height = mManager.count;
						infos.Add (war);
					} else if (war.x < mManager.blood) {
						// 当前状态小兵
						infos.Add (war);
					} else {
						// 等待进场小兵
						mPendingWarriorsArray [war.y].Add (war);
						// 唤醒小兵行走管理
						mReshuffled = true;
					}
				}

				// 整理待入场
				infos.Sort (mCompareWarriorInfo);

				foreach (CompactArray<WarriorInfo> lst in mPendingWarriorsArray) {
					lst.Sort (mCompareWarriorInfo);
				}

				// Placement runs in comparer order, so each AddWarrior can link to units placed
				// before it; a unit AddWarrior refuses is not kept in any list.
				foreach (WarriorInfo info in infos) {
					Warrior war = CreateWarrior (info, false);

					AddWarrior (war, info.y);
				}
			}
		}


		// 创建小兵
		private Warrior CreateWarrior(WarriorInfo _WarInfo, bool _Ghost)
		{
			// Each unit gets a new id from the manager. Army is set before SetWarriorPosition,
			// which places the unit with info.x as the column and info.y as the lane.
			Warrior warrior = ArmyHelper.CreateWarrior (_WarInfo, mInformation, mManager.AllocateWarriorId(), _Ghost);
			warrior.Army = this;

			SetWarriorPosition (warrior, _WarInfo.x, _WarInfo.y);

			return warrior;
		}

		/// <summary>
		/// Sorts entries in ascending order of x - Width for the player and of x for the enemy. For
		/// the player, x 5 with Width 2 (key 3) sorts before x 5 with Width 1 (key 4).
		/// </summary>
		private class CompareWarriorInfo:IComparer<WarriorInfo>
		{
			bool mIsPlayer;

			public CompareWarriorInfo(bool _IsPlayer)
			{
				mIsPlayer = _IsPlayer;
			}

			public int Compare(WarriorInfo w1, WarriorInfo w2)
			{

				if (mIsPlayer) {
					return (w1.x - w1.Width) - (w2.x - w2.Width);
				} else {
					return w1.x - w2.x;
				}
			}
		}

	}

}
