/*
 * Runs a two-army battle as a fixed-step simulation. PrepareFight or PrepareReplay load both
 * armies through LoadArmy, Fight moves the state from Ready to Fighting, and Update then advances
 * whole 0.02-second frames until Finish ends the battle. Each frame moves units, runs army logic,
 * flushes accumulated hp changes, feeds any replay, executes queued manipulations and checks for a
 * losing side. Manipulations are stamped with the current frame and recorded before they run, so
 * the recorder holds them together with the lineups and seed. Finish signals the end to Update by
 * throwing FinishException. Values computed in the constructor map engine coordinates to screen
 * and world coordinates, mirrored horizontally when isShowTarget is on.
 */
using System.Collections.Generic;

using VALRORIO.Actions;
using VALRORIO.Data;
using VALRORIO.Utils;

namespace VALRORIO
{
    /// <summary>
    /// 整个战斗的管理者
    /// </summary>
    public class BattleManager
    {
        /// <summary>
        /// 战斗开始状态
        /// </summary>
        public enum State
        {
            /// <summary>
            /// 无状态
            /// </summary>
            Unknown,
            /// <summary>
            /// 准备状态
            /// </summary>
            Ready,
            /// <summary>
            /// 战斗中
            /// </summary>
            Fighting,
            /// <summary>
            /// 战斗结束
            /// </summary>
            Finished,
        }

        /// <summary>
        /// 战斗帧单位
        /// </summary>
        public const float FrameTime = 0.02f;
        /// <summary>
        /// 友方军队
        /// </summary>
        const int Army0 = 0;
        /// <summary>
        /// 敌方军队
        /// </summary>
        const int Army1 = 1;
        /// <summary>
        /// 奇啊能源恢复时间
        /// </summary>
        public const float EnergyRegenerationTime = 0.03f;
        /// <summary>
        /// 战斗随机数生成器
        /// </summary>
        internal BattleRandom battleRandom;
        /// <summary>
        /// 行为对象池
        /// </summary>
        internal ActionsPool actionsPool;
        /// <summary>
        /// 累计伤害管理者
        /// </summary>
        internal DeltaHpManager deltaHpManager;
        /// <summary>
        /// 当前冻结计数
        /// </summary>
        internal int mFreezeCount;
        /// <summary>
        /// 战斗管理者当前的状态
        /// </summary>
        private State mState;
        /// <summary>
        /// 上次更新流失的时间
        /// </summary>
        private float mDeltaTime;
        /// <summary>
        /// 待结算时间
        /// </summary>
        private float mRemainTime;
        /// <summary>
        /// 战斗随机种子值
        /// </summary>
        private int mBattleSeed;
        /// <summary>
        /// 当前帧数
        /// </summary>
        private int mActualCounter;
        /// <summary>
        /// 冻结期间经过的帧数
        /// </summary>
        private int mFrameCounter;
        /// <summary>
        /// 战斗线上的纵向最大单位数量
        /// </summary>
        private int mCount;
        /// <summary>
        /// 战斗前初始显示血量
        /// </summary>
        private int mBlood;
        /// <summary>
        /// 战斗最大血量
        /// </summary>
        private int mMaxBlood;
        /// <summary>
        /// 战斗长度
        /// </summary>
        private float mScale;
        /// <summary>
        /// 战斗的屏幕X轴左边界
        /// </summary>
        private float mBeginScreenX;
        /// <summary>
        /// 战斗的屏幕Y轴起始位置
        /// </summary>
        private float mBeginScreenY;
        /// <summary>
        /// 战斗的屏幕X轴右边界
        /// </summary>
        private float mBeginSceenX;
        /// <summary>
        /// 战斗中X坐标的下界
        /// </summary>
        private float mStartLimitX;
        /// <summary>
        /// 战斗中X坐标的上界
        /// </summary>
        private float mCurBulletLimitX;
        /// <summary>
        /// 战斗中Y坐标的下界
        /// </summary>
        private float mStartLimitY;
        /// <summary>
        /// 战斗中Y坐标的上界
        /// </summary>
        private float mBeginSrcW;
        /// <summary>
        /// 战斗中X坐标的中心
        /// </summary>
        private float mFixChilX;
        /// <summary>
        /// 战斗中Y坐标的中心
        /// </summary>
        private float mFixSrcY;
        /// <summary>
        /// 双方军队
        /// </summary>
        private Army[] mArmies;
        /// <summary>
        /// 回放记录者
        /// </summary>
        private PlaybackRecorder mRecoder;
        /// <summary>
        /// 回放播放者
        /// </summary>
        private PlaybackPlayer mPlayBack;
        /// <summary>
        /// 战斗结果
        /// </summary>
        private BattleResult mResult;
        /// <summary>
        /// 是否显示目标
        /// </summary>
        private bool mIsShowTarget;
        /// <summary>
        /// 战斗类型
        /// </summary>
        private BattleMode mActiveEngine;
        /// <summary>
        /// Source for AllocateWarriorId. LoadArmy resets it to 0, so each battle numbers its
        /// warriors from 0 upward.
        /// </summary>
        private int mWarriorIdGenerator;
        /// <summary>
        /// 输给操作集合
        /// </summary>
        private List<Manipulation> mManipulations = new List<Manipulation>();
        /// <summary>
        /// 战斗剩余时间
        /// </summary>
        float mUpSpeed = 3600f;

        /// <summary>
        /// sc scales engine lengths to screen lengths, c sets the vertical extent, b and m give a
        /// field width of 2b+m, and ey, ex are the screen origin. For example, sc=2, c=5, b=10,
        /// m=20 and ex=100 give an engine width of 40, an X clamp of 80, a right screen edge of
        /// 180, a Y clamp of 10 and a world centre at (20, 2.5).
        /// </summary>
        public BattleManager(float sc, int c, int b, int m, float ey, float ex)
        {
            // These are created once and reused. LoadArmy reseeds and clears them for every battle
            // instead of replacing them.
            battleRandom = new BattleRandom();
            actionsPool = new ActionsPool();
            deltaHpManager = new DeltaHpManager();

            mScale = sc;
            mCount = c;
            mBlood = b;
            mMaxBlood = m;

            mStartLimitX = 0;
            // The upper X clamp, which is also the right screen offset, is the field width 2b+m
            // multiplied by the scale.
            mCurBulletLimitX = (b * 2 + m) * sc;

            mStartLimitY = 0;

            // The world-space centre lies halfway along the field width and halfway across the c
            // rows. EngineToWorldX and EngineToWorldZ measure from it.
            mFixChilX = b + m * 0.5f;
            mFixSrcY = (c * 0.5f);

            mBeginSrcW = c * sc;

            mBeginScreenX = ex;
            // Right screen edge, used as the origin when x is mirrored in show-target mode.
            mBeginSceenX = ex + mCurBulletLimitX;
            mBeginScreenY = ey;

            // Index 0 is the left army, placed at engine x 0. Index 1 is the right army, placed at
            // the far end, x 2b+m. leftArmy and rightArmy read these two slots.
            mArmies = new Army[2]
            {
                new Army(this, 0f, true),
                new Army(this, b * 2 + m, false),
            };
        }

        /// <summary>
        /// 加载进入战场
        /// 用于游戏中的当前关卡进入战场 或者回放时进入战场
        /// </summary>
        /// <param name="left">左边的阵容</param>
        /// <param name="right">右边的敌人阵容</param>
        /// <param name="seed">战斗随机种子值</param>
        /// <param name="mode">战斗类型(PVE,PVP)</param>
        internal void LoadArmy(ArmyInfo left, ArmyInfo right, int seed, BattleMode mode)
        {
            // Every per-battle counter, pool and list is reset here, so one manager can host
            // consecutive battles. The seed is applied before either army loads.
            mState = State.Ready;
            mActiveEngine = mode;
            mBattleSeed = seed;
            battleRandom.SetRandomSeed(seed);
            mDeltaTime = 0.0f;
            mRemainTime = 0.0f;
            mFrameCounter = 0;
            mActualCounter = 0;
            mWarriorIdGenerator = 0;
            mFreezeCount = 0;
            deltaHpManager.Clear();
            actionsPool.Clear();
            foreach (var s in mArmies)
                s.Clear();
            mManipulations.Clear();
            // A new recorder and a new result are created for each battle. The recorder stores
            // both lineups, the seed and the mode before any manipulation is recorded.
            mRecoder = new PlaybackRecorder();
            mRecoder.Start(left, right, seed, mode);
            mResult = new BattleResult();

            // In PVP both sides get a true passive flag. In PVE the left side is passive unless
            // show-target mode is on, and the right side takes the opposite value, so exactly one
            // side is passive.
            bool leftPassive = false, rightPassive = false;
            switch(mode)
            {
                case BattleMode.PVP:
                    leftPassive = rightPassive = true;
                    break;
                case BattleMode.PVE:
                    leftPassive = (!mIsShowTarget || false);
                    rightPassive = !leftPassive;
                    break;
            }

            // Each army receives the other as its opponent. Both are loaded only after all shared
            // state above has been reset.
            leftArmy.LoadArmy(left, rightArmy, leftPassive);
            rightArmy.LoadArmy(right, leftArmy, rightPassive);
        }

        /// <summary>
        /// 准备战斗
        /// </summary>
        /// <param name="left">左边的阵容</param>
        /// <param name="right">右边的阵容</param>
        /// <param name="mode">战斗类型(PVE,PVP)</param>
        public void PrepareFight(ArmyInfo left, ArmyInfo right, BattleMode mode)
        {
            // Cleared before LoadArmy so that a live battle uses unmirrored coordinates and the
            // PVE passivity choice sees false.
            mIsShowTarget = false;
            // mPlayBack must be null before the PostManipulation calls below, because
            // PostManipulation drops input while a replay is set.
            mPlayBack = null;
            // A fresh seed from ResetRandomSeed is passed in. LoadArmy stores it as battleSeed and
            // hands it to the recorder.
            LoadArmy(left, right, battleRandom.ResetRandomSeed(), mode);
            // These posts come after LoadArmy because LoadArmy clears the manipulation list. They
            // are executed and recorded on the first fighting frame. PVE queues one
            // AutoSpellManipulation, and PVP queues a second one with its first argument set to
            // true.
            switch (mode)
            {
                case BattleMode.PVE:
                    PostManipulation(new AutoSpellManipulation(false, true));
                    break;
                case BattleMode.PVP:
                    PostManipulation(new AutoSpellManipulation(false, true));
                    PostManipulation(new AutoSpellManipulation(true, true));
                    break;
            }
        }

        /// <summary>
        /// 用回放数据准备一场战斗
        /// </summary>
        /// <param name="playback">要用到的回放数据</param>
        /// <param name="demo">是否显示爽点标记</param>
        public void PrepareReplay(Playback playback, bool demo)
        {
            // Set before Prepare. LoadArmy's PVE passivity choice and every x conversion read this
            // flag.
            mIsShowTarget = demo;
            mPlayBack = new PlaybackPlayer(playback);
            mPlayBack.Prepare(this);
        }

        /// <summary>
        /// 开始战斗
        /// </summary>
        public void Fight()
        {
            // Only a battle in Ready, meaning loaded by LoadArmy and not yet started, can begin.
            // Any other call does nothing.
            if (mState != State.Ready)
                return;

            // Restarts the 3600-second countdown. Update decrements it every frame and posts a
            // timeout once it drops below zero.
            mUpSpeed = 3600f;
            // 布置战场双方军队开始战斗
            foreach (var a in mArmies)
            {
                a.Fight();
            }
            // 修改状态
            mState = State.Fighting;
            // 发送战斗开始消息
            if (OnStart != null)
                OnStart();
        }

        /// <summary>
        /// 获取双方阵容中的某个武将
        /// </summary>
        /// <param name="index">要获取的武将编号</param>
        /// <returns>要获取的武将编号</returns>
        public Hero GetLeftHero(int index)
        {
            // Looks only in the left army.
            return leftArmy.GetHero(index);
        }

        /// <summary>
        /// 获取点击到的战士对象
        /// </summary>
        /// <param name="x">点击点的x[屏幕坐标]</param>
        /// <param name="y">点击点的y[屏幕坐标]</param>
        /// <returns>点击到的战士对象</returns>
        public Warrior HitTestInScreen(float x, float y)
        {
            // The click is converted to engine space first, honouring show-target mirroring. The
            // left army is tested before the right, the first warrior hit is returned, and null is
            // returned if nothing is hit.
            float battleX = ScreenToEngineX(x);
            float battleY = ScreenToEngineY(y);
            foreach (var a in mArmies)
            {
                var warrior = a.HitTest(battleX, battleY);
                if (warrior != null)
                    return warrior;
            }
            return null;
        }

        /// <summary>
        /// 帧单位主循环
        /// </summary>
        /// <param name="delta">从上次调用的时间差</param>
        public void Update(float delta)
        {
            // Leftover time from earlier calls is added so no fraction of a frame is lost. With
            // 0.01 left over and a delta of 0.035, time is 0.045, two frames run, deltaTime
            // becomes 0.04 and 0.005 carries over to the next call.
            var time = mRemainTime + delta;
            var count = (int)(time / FrameTime);
            try
            {
                // Each iteration is one fixed frame of FrameTime seconds. The steps inside run in
                // the same order every frame.
                for (var i = 0; i < count; ++i)
                {
                    // 更新当前帧需要的act(主要为更新移动逻辑)
                    mArmies[0].UpdateActions();
                    // Action updates run in every state, so units keep moving outside Fighting.
                    // The rest of the frame runs only while Fighting.
                    mArmies[1].UpdateActions();

                    if (mState != State.Fighting)
                        continue;

                    // 执行逻辑层(攻击状态更改等)
                    mArmies[0].Update();
                    mArmies[1].Update();

                    // 刷新累计伤害到hp显示
                    deltaHpManager.Flush();

                    // 执行战报中此frame的所有操作
                    if (mPlayBack != null)
                        mPlayBack.Update(mActualCounter);

                    // 执行采集到的操作
                    ExecuteManipulations();

                    // 判断是否有单方失败
                    if (mArmies[0].Lost)
                    {
                        // Finish is told whether the player won: if the losing army is the
                        // player's, victory is false, otherwise true. Army 0 is checked first, so
                        // when both armies lose on the same frame, army 1's loss is not examined.
                        Finish(!mArmies[0].IsPlayer);
                    }
                    else if (mArmies[1].Lost)
                    {
                        Finish(!mArmies[1].IsPlayer);
                    }

                    // Incremented only after the replay step and ExecuteManipulations, so both
                    // used the same frame number for this frame.
                    ++mActualCounter;

                    //处于冻结状态
                    if (mFreezeCount > 0)
                        ++mFrameCounter;

                    // The countdown also falls during frozen frames. battleTime, by contrast,
                    // subtracts the frames counted in mFrameCounter.
                    mUpSpeed -= FrameTime;
                    // 超时结束
                    if (mUpSpeed < 0)
                    {
                        // Posted through the internal path so it is queued even during a replay.
                        // It runs in ExecuteManipulations on the next frame, and another is posted
                        // on each frame that the countdown stays negative while the battle goes
                        // on.
                        PostManipulationInternal(new TimeoutManipulation());
                    }
                }
            }
            catch (FinishException)
            {
                //停止冻结状态
                if (mFreezeCount > 0)
                {
                    // Finish has stopped the frame loop. Any remaining freeze references are
                    // dropped at once and the end event is raised a single time.
                    mFreezeCount = 0;
                    if (OnFreezingEnd != null)
                        OnFreezingEnd();
                }
            }
            //流失时间
            mDeltaTime = FrameTime * count;
            //剩余时间
            mRemainTime =  time - mDeltaTime;
        }

        /// <summary>
        /// 跳过剩余的战斗逻辑直接得到战斗结果
        /// </summary>
        public void JumpToFinsh()
        {
            // Does nothing once the battle is finished. It needs a prior LoadArmy, which creates
            // the recorder and the result used below.
            if (mState == State.Finished)
                return;
            // Queued manipulations are executed and recorded first, so the playback handed to the
            // result includes them.
            ExecuteManipulations();
            mState = State.Finished;
            foreach(var a in mArmies)
            {
                // Both armies are made to lose when a battle is skipped. Unlike Finish, no
                // exception is thrown here.
                a.Lose();
            }
            mPlayBack = null;

            mResult.InitiateJump(mRecoder.GetPlayback());
            if (OnJumpToEnd != null)
                OnJumpToEnd();
        }

        /// <summary>
        /// 关卡战斗修改战斗状态
        /// </summary>
        /// <param name="victory">战斗修改状态值</param>
        public void Finish(bool victory)
        {
            // A battle ended this way is never marked as skipped.
            Finish(victory, false);
        }

        /// <summary>
        /// 修改战斗状态
        /// </summary>
        /// <param name="victory">战斗修改状态值</param>
        /// <param name="jumped">是否跳过的战斗</param>
        public void Finish(bool victory, bool jumped)
        {
            // Only the first call made during Fighting has any effect. Calls in any other state
            // return silently and throw nothing.
            if (mState == State.Fighting)
            {
                mState = State.Finished;
                bool b = !victory;
                // A win is turned into a loss when the left army fails its battle constraints, and
                // b then marks the non-player side as the winner. For example, victory true with a
                // failed constraint makes player armies Lose and the others Win.
                if (victory && !leftArmy.PassConstrains())
                {
                    victory = false;
                    b = true;
                }
                foreach (var a in mArmies)
                {
                    // Player armies follow victory and the others follow b, which after the
                    // adjustment above always equals !victory.
                    if (a.IsPlayer)//胜利方判断
                    {
                        if (victory)
                        {
                            a.Win();
                        }
                        else
                        {
                            a.Lose();
                        }
                    }
                    else
                    {
                        if (b)
                        {
                            a.Win();
                        }
                        else
                        {
                            a.Lose();
                        }
                    }
                }
                mPlayBack = null;
                // Stores the recorded playback and both sides' dead warriors. GetPlayback and
                // battleResult read from this result.
                mResult.Initiate(victory, jumped, mRecoder.GetPlayback(), leftArmy.DeadWarriors, rightArmy.DeadWarriors);
                if (OnFinish != null)
                    OnFinish();
                // Unwinds to the catch in Update, so no further frame runs after the end. A caller
                // that reaches Finish outside Update receives this exception.
                throw new FinishException();
            }
        }

        /// <summary>
        /// 投递自动施法计划
        /// </summary>
        /// <param name="m">要执行的内容</param>
        public void PostManipulation(Manipulation m)
        {
            // 只有不在回放的时候添加自定义输入
            if (mPlayBack == null)
            {
                // While a replay is set, outside input is ignored.
                mManipulations.Add(m);
            }
        }

        internal void PostManipulationInternal(Manipulation m)
        {
            // Skips the replay check. Update uses this path for the timeout.
            mManipulations.Add(m);
        }

        /// <summary>
        /// 执行并记录采集到的操作
        /// </summary>
        private void ExecuteManipulations()
        {
            // Only the entries present when this starts are executed, in the order they were
            // posted. Each is stamped with the current frame and recorded before it runs, and the
            // whole list is cleared afterwards.
            int count = mManipulations.Count;
            if (count > 0)
            {
                for (int i = 0; i < count; ++i)
                {
                    var m = mManipulations[i];
                    m.Frame = mActualCounter;
                    mRecoder.Record(m);
                    m.Execute(this);
                }
                mManipulations.Clear();
            }
        }

        /// <summary>
        /// 一次性执行整场战斗直到战斗结束返回战斗结果
        /// </summary>
        /// <param name="leftArmy">左边的阵容</param>
        /// <param name="rightArmy">右边的阵容</param>
        /// <param name="mode">战斗类型</param>
        /// <returns>战斗结果</returns>
        public BattleResult FightToEnd(ArmyInfo leftArmy, ArmyInfo rightArmy, BattleMode mode)
        {
            // Runs the whole battle synchronously: PrepareFight loads the armies, Fight starts
            // them and UpdateToEnd steps frames until the battle is finished.
            PrepareFight(leftArmy, rightArmy, mode);
            Fight();
            return UpdateToEnd();
        }

        /// <summary>
        /// 一次性执行整场战斗直到战斗结束对此场战斗回放返回战斗结果
        /// </summary>
        /// <param name="playBack">回放数据</param>
        /// <returns>战斗结果</returns>
        public BattleResult ReplayToEnd(Playback playBack)
        {
            // A replay run this way uses no show-target mirroring.
            PrepareReplay(playBack, false);
            Fight();
            return UpdateToEnd();
        }

        /// <summary>
        /// 把战斗长度转换为屏幕长度
        /// </summary>
        /// <param name="vale">战斗长度</param>
        /// <returns>屏幕长度</returns>
        public float EngineToScreenSize(float vale)
        {
            return vale * mScale;
        }
        /// <summary>
        /// 把战斗中的x坐标转换为屏幕中的x坐标
        /// </summary>
        /// <param name="x">战斗中的x坐标</param>
        /// <returns>屏幕中的x坐标</returns>
        public float EngineToScreenX(float x)
        {
            // In show-target mode, x is mirrored from the right edge. With a right edge of 180 and
            // a scale of 2, engine x 0 maps to 180 and x 40 maps to 100. Otherwise x 0 maps to the
            // left edge.
            if (mIsShowTarget)
                return mBeginSceenX - x * mScale;
            return mBeginScreenX + x * mScale;
        }
        /// <summary>
        /// 把战斗中的y坐标转换为屏幕中的y坐标
        /// </summary>
        /// <param name="y">战斗中的y坐标</param>
        /// <returns>屏幕中的y坐标</returns>
        public float EngineToScreenY(float y)
        {
            return mBeginScreenY + y * mScale;
        }
        /// <summary>
        /// 把屏幕中的x坐标转换为战斗中的x坐标
        /// </summary>
        /// <param name="x">屏幕中的x坐标</param>
        /// <returns>战斗中的x坐标</returns>
        public float ScreenToEngineX(float x)
        {
            // Exact inverse of EngineToScreenX in both modes.
            if (mIsShowTarget)
                return -(x - mBeginSceenX) / mScale;
            return (x - mBeginScreenX) / mScale;
        }
        /// <summary>
        /// 把屏幕中的y坐标转换为战斗中的y坐标
        /// </summary>
        /// <param name="y">屏幕中的y坐标</param>
        /// <returns>战斗中的y坐标</returns>
        public float ScreenToEngineY(float y)
        {
            return (y - mBeginScreenY) / mScale;
        }

        public float EngineToWorldX(float x)
        {
            // World x is measured from the field centre and then scaled, and it is negated in
            // show-target mode. The centre maps to 0 in either mode.
            float xx = x - mFixChilX;
            if (mIsShowTarget)
            {
                return -(xx * mScale);
            }
            return xx * mScale;
        }

        public float EngineToWorldZ(float y)
        { 
            // World z is centred on the middle row and negated, so a larger engine y gives a
            // smaller z.
            float yy = y - mFixSrcY;
            return -yy * mScale;
        }

        /// <summary>
        /// Clamps x to the range from 0 to (2b+m) times the scale.
        /// </summary>
        public float ConstrainX(float value)
        {
            if (value < mStartLimitX)
            {
                return mStartLimitX;
            }
            if (value > mCurBulletLimitX)
            {
                return mCurBulletLimitX;
            }
            return value;
        }

        /// <summary>
        /// Clamps y to the range from 0 to c times the scale.
        /// </summary>
        public float ConstrainY(float value)
        {
            if (value < mStartLimitY)
            {
                return mStartLimitY;
            }
            if (value > mBeginSrcW)
            {
                return mBeginSrcW;
            }
            return value;
        }

        /// <summary>
        /// 分配战士的Id
        /// </summary>
        /// <returns>战士的Id</returns>
        public int AllocateWarriorId()
        {
            // Uses post-increment, so the first id handed out after LoadArmy is 0.
            return mWarriorIdGenerator++;
        }

        /// <summary>
        /// 得到战斗的回放数据
        /// </summary>
        /// <returns>战斗的回放数据</returns>
        public Playback GetPlayback()
        {
            // Null only before the first LoadArmy, which creates mResult.
            if (mResult == null)
            {
                return null;
            }
            else
            {
                return mResult.playback;
            }
        }

        public State GetState()
        {
            return mState;
        }
        /// <summary>
        /// 请求增加一个冻结引用
        /// </summary>
        internal void RequestStartFreeze()
        {
            // Freezing is reference-counted and honoured only in PVE. OnFreezingStart fires only
            // when the count goes from 0 to 1.
            if (mActiveEngine == BattleMode.PVE)
            {
                mFreezeCount ++;
                if (mFreezeCount == 1 && OnFreezingStart != null)
                    OnFreezingStart();
            }
        }
        /// <summary>
        /// 请求移除一个冻结引用
        /// </summary>
        internal void RequestStopFreeze()
        {
            if (mActiveEngine == BattleMode.PVE)
            {
                // The count is clamped at zero. OnFreezingEnd fires whenever the count ends at
                // zero, including a stop call made when it was already zero.
                mFreezeCount --;
                if (mFreezeCount < 0)
                    mFreezeCount = 0;
                if (mFreezeCount == 0 && OnFreezingEnd != null)
                    OnFreezingEnd();
            }
        }
        /// <summary>
        /// 战斗长度
        /// </summary>
        public float scale { get { return mScale; } }
        /// <summary>
        /// 战斗线上的纵向最大单位数量
        /// </summary>
        public int count { get { return mCount; } }
        /// <summary>
        /// 战斗前初始显示血量
        /// </summary>
        public int blood { get { return mBlood; } }
        /// <summary>
        /// 战斗最大血量
        /// </summary>
        public int maxBlood { get { return mMaxBlood; } }
        /// <summary>
        /// 战斗类型
        /// </summary>
        public BattleMode battleMode { get { return mActiveEngine; } private set { mActiveEngine = value; } }
        /// <summary>
        /// 左边的军队(己方)
        /// </summary>
        public Army leftArmy { get { return mArmies[Army0]; } }
        /// <summary>
        /// 右边的军队(敌方)
        /// </summary>
        public Army rightArmy { get { return mArmies[Army1]; } }
        /// <summary>
        /// 左边军队所在阵营的英雄
        /// </summary>
        public Hero hero { get { return leftArmy.MainHero; } }
        /// <summary>
        /// 是否播放回放数据
        /// </summary>
        public bool isPlayback { get { return mPlayBack != null; } }
        /// <summary>
        /// 当前帧数
        /// </summary>
        public int frameCount { get { return mActualCounter; } }
        /// <summary>
        /// 此次战斗的战斗时间(不含冻结时间)
        /// </summary>
        public float battleTime { get { return (mActualCounter - mFrameCounter) * FrameTime; } }
        /// <summary>
        /// 战斗随机种子值
        /// </summary>
        public int battleSeed { get { return mBattleSeed; } }
        /// <summary>
        /// 战斗时间是否在进行
        /// </summary>
        public bool isFighting { get { return mState == State.Fighting; } }
        /// <summary>
        /// 战斗时间是否准备好
        /// </summary>
        public bool isReady { get { return mState == State.Ready; } }
        /// <summary>
        /// 战斗中剩余的时间
        /// </summary>
        public float remainTime { get { return mUpSpeed; } }
        /// <summary>
        /// 战斗是否已经结束
        /// </summary>
        public bool isFinished { get { return mState == State.Finished; } }
        /// <summary>
        /// Null until the first LoadArmy. Finish and JumpToFinsh fill it in.
        /// </summary>
        public BattleResult battleResult { get { return mResult; } }
        /// <summary>
        /// 上次更新流失的时间
        /// </summary>
        public float deltaTime { get { return mDeltaTime; } }
        /// <summary>
        /// 战斗的屏蔽空间X轴像素点左边界
        /// </summary>
        public float leftScreenX { get { return mBeginScreenX; } }
        /// <summary>
        /// 战斗的屏蔽空间X轴像素点右边界
        /// </summary>
        public float rightScreenX { get { return mBeginSceenX; } }
        /// <summary>
        /// 战斗的Y轴像素点起始位置
        /// </summary>
        public float leftScreenY { get { return mBeginScreenY; } }

        /// <summary>
        /// True only after PrepareReplay has been called with demo set. It switches x mirroring on.
        /// </summary>
        public bool isShowTarget { get { return mIsShowTarget; } }

        /// <summary>
        /// 战斗状态改变时的发送事件
        /// </summary>
        public event RunHandler OnStart;
        /// <summary>
        /// 战斗结束时的发送事件
        /// </summary>
        public event RunHandler OnFinish;
        /// <summary>
        /// 跳过一场战斗后的发送事件
        /// </summary>
        public event RunHandler OnJumpToEnd;
        /// <summary>
        /// 战斗引擎冻结开始时发送的事件
        /// </summary>
        public event RunHandler OnFreezingStart;
        /// <summary>
        /// 战斗引擎冻结结束时发送的事件
        /// </summary>
        public event RunHandler OnFreezingEnd;
        /// <summary>
        /// 图形管理者对象需要增加子战士引用(子战士为参军武将,子兵和子兵释放技能产生的子弹)
        /// </summary>
        public event WarriorHandler OnAddWarrior;
        /// <summary>
        /// 发送子战士被添加事件
        /// </summary>
        /// <param name="warrior">被添加的子战士</param>
        internal void FireAddWarrior(Warrior warrior)
        {
            if (OnAddWarrior != null)
                OnAddWarrior(warrior);
        }
        /// <summary>
        /// 按帧更新至战斗结束
        /// </summary>
        /// <returns>战斗结果</returns>
        public BattleResult UpdateToEnd()
        {
            // Each call to Update advances 5 seconds, which is 250 frames, and the loop repeats
            // until the state is Finished. Fight must have been called first, because only
            // fighting frames can finish the battle.
            while (true)
            {
                Update(5.0f);
                if (isFinished)
                    break;
            }
            return mResult;
        }
        /// <summary>
        /// 战斗状态修改事件
        /// </summary>
        public delegate void RunHandler();
        /// <summary>
        /// 战斗时武将发生变化的事件
        /// </summary>
        public delegate void WarriorHandler(Warrior warrior);
    }
}
