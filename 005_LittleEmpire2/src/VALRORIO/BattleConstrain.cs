using System;

namespace VALRORIO
{
    /// <summary>
    /// 战斗目标类(用在各种界面显示或者判断胜利目标达成等情况)
    /// </summary>
    public class BattleConstrain
    {
        /// <summary>
        /// 战斗目标类型
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// 武将个数小于等于
            /// </summary>
            HeroCount = 0x00,

            /// <summary>
            /// 没有士兵个数小于等于
            /// </summary>
            SoldierOff = 0x01,

            /// <summary>
            /// 打断对方施法的次数大于多少
            /// </summary>
            InterruptCount = 0x02,

            /// <summary>
            /// 战斗不超过多少秒
            /// </summary>
            Timeout = 0x03,

            /// <summary>
            /// 武将阵亡数量小于等于
            /// </summary>
            HeroCasualty = 0x04,
        };
        /// <summary>
        /// 战斗目标类型
        /// </summary>
        public Type type;
        /// <summary>
        /// 战斗目标参数值
        /// </summary>
        public int param;
        /// <summary>
        /// 战斗目标对象
        /// </summary>
        public IConstrainChecker constrain;
        /// <summary>
        /// 构建一个战斗目标
        /// </summary>
        /// <param name="t">战斗目标类型</param>
        /// <param name="p">战斗目标参数值</param>
        public BattleConstrain(Type t, int p)
        {
            // Keeps the raw type and parameter beside the checker so BattleConstrains can rebuild
            // the int pairs it serializes.
            type = t;
            param = p;
            constrain = Create(t, p);
        }
        /// <summary>
        /// 创建一个战斗目标对象
        /// </summary>
        /// <param name="t">战斗目标类型</param>
        /// <param name="p">战斗目标参数值</param>
        /// <returns></returns>
        static internal IConstrainChecker Create(Type t, int p)
        {
            // An unlisted type value yields a null checker, and BattleConstrains.Pass would then
            // throw when it calls Pass on it.
            switch (t)
            {
                case Type.HeroCount:
                    return new HeroCountChecker(p);
                case Type.SoldierOff:
                    // This goal takes no parameter; the army passes only when its camp has zero
                    // soldiers, whatever p holds.
                    return new SoldierOffChecker();
                case Type.InterruptCount:
                    return new InterruptCountChecker(p);
                case Type.Timeout:
                    return new TimeoutChecker(p);
                case Type.HeroCasualty:
                    // p becomes the highest number of heroes this army may lose, counted as the
                    // enemy camp's kills.
                    return new HeroCasualty(p);
                default:
                    return null;
            }
        }
    };

    /// <summary>
    /// 战斗目标组
    /// </summary>
    public class BattleConstrains : IConstrainChecker
    {
        /// <summary>
        /// 战斗目标组
        /// </summary>
        BattleConstrain[] mConstrains;
        /// <summary>
        /// 战斗目标组Protobuf对象引用
        /// </summary>
        int[][] mProtobufConstrains;
        /// <summary>
        /// 用战斗目标组Protobuf对象创建战斗目标组
        /// </summary>
        /// <param name="c">战斗目标组Protobuf对象</param>
        public BattleConstrains(int[][] c)
        {
            // Keeps the caller's array itself, so later changes to it show up through
            // protobufConstrains.
            mProtobufConstrains = c;
            mConstrains = new BattleConstrain[c.Length];
            for(int i = 0; i < c.Length; ++i)
            {
                // Each row must hold at least two entries, type then parameter; a shorter row
                // throws here, and a null c throws on c.Length.
                mConstrains[i] = new BattleConstrain((BattleConstrain.Type)c[i][0], c[i][1]);
            }
        }
        /// <summary>
        /// 根据战斗目标组创建战斗目标组
        /// </summary>
        /// <param name="cs">战斗目标组</param>
        public BattleConstrains(BattleConstrain[] cs)
        {
            // A null array is kept as it is, which leaves protobufConstrains null and makes Pass
            // throw on the foreach.
            mConstrains = cs;
            if (cs != null)
            {
                mProtobufConstrains = new int[cs.Length][];
                for (int i = 0; i < cs.Length; ++i)
                {
                    var c = cs[i];
                    // Rebuilds the same two-int row layout the other constructor reads, so both
                    // forms round-trip.
                    mProtobufConstrains[i] = new int[] { (int)c.type, c.param };
                }
            }
        }
        /// <summary>
        /// 得到战斗目标组
        /// </summary>
        public BattleConstrain[] constrains { get { return mConstrains; } }
        /// <summary>
        /// 得到战斗目标组Protobuf对象引用
        /// </summary>
        internal int[][] protobufConstrains { get { return mProtobufConstrains; } }
        /// <summary>
        /// 验证军队是否满足战斗目标组
        /// </summary>
        /// <param name="a">被验证的军队</param>
        /// <returns>当军队满足战斗目标组是返回true否则返回false</returns>
        public bool Pass(Army a)
        {
            // All goals must pass; an empty goal list passes every army.
            foreach (var c in mConstrains)
            {
                if (!c.constrain.Pass(a))
                {
                    return false;
                }
            }
            return true;
        }
    };

    /// <summary>
    /// 武将数量约束
    /// </summary>
    class HeroCountChecker : IConstrainChecker
    {
        /// <summary>
        /// 目标数量
        /// </summary>
        readonly int count;
        /// <summary>
        /// 构建一个武将数量约束器
        /// </summary>
        /// <param name="c">目标数量</param>
        public HeroCountChecker(int c)
        {
            count = c;
        }
        /// <summary>
        /// 验证军队是否满足武将数量约束
        /// </summary>
        /// <param name="a">被验证的军队</param>
        /// <returns>当军队武将数量大于目标数量时返回false否则返回true</returns>
        public bool Pass(Army a)
        {
            // Passes while the camp has no more heroes than the limit, so a limit of 0 needs a
            // camp with none.
            return a.Information.GetHeroCount() <= count;
        }
    };
    /// <summary>
    /// 没有士兵的约束
    /// </summary>
    class SoldierOffChecker : IConstrainChecker
    {
        /// <summary>
        /// 构建一个没有士兵的约束
        /// </summary>
        public SoldierOffChecker()
        {
        }
        /// <summary>
        /// 验证军队是否满足没有士兵的约束
        /// </summary>
        /// <param name="a">被验证的军队</param>
        /// <returns>当军队士兵数量为0时返回true否则返回false</returns>
        public bool Pass(Army a)
        {
            return a.Information.GetSoldierCount() == 0;
        }
    };
    /// <summary>
    /// 反制约束
    /// </summary>
    class InterruptCountChecker : IConstrainChecker
    {
        /// <summary>
        /// 目标反制次数
        /// </summary>
        readonly int count;
        /// <summary>
        /// 构建一个反制约束器
        /// </summary>
        /// <param name="c">目标反制次数</param>
        public InterruptCountChecker(int c)
        {
            count = c;
        }
        /// <summary>
        /// 验证军队是否满足反制约束
        /// </summary>
        /// <param name="a">被验证的军队</param>
        /// <returns>当战斗完成且军队反制次数小于目标次数时返回false否则返回true</returns>
        public bool Pass(Army a)
        {
            // Before the battle ends this goal never fails, because the count can still rise.
            if(a.Manager.isFinished)
            {
                // Needs at least count interrupts, so a count of 0 always passes once finished.
                return a.SpellInterruptedCount >= count;
            }
            return true;
        }
    };
    /// <summary>
    /// 战斗时间约束
    /// </summary>
    class TimeoutChecker : IConstrainChecker
    {
        /// <summary>
        /// 目标战斗时间
        /// </summary>
        readonly float millSeconds;
        /// <summary>
        /// 构建一个战斗时间约束器
        /// </summary>
        /// <param name="m">目标战斗时间</param>
        public TimeoutChecker(float m)
        {
            millSeconds = m;
        }
        /// <summary>
        /// 验证军队是否满足战斗时间约束
        /// </summary>
        /// <param name="a">被验证的军队</param>
        /// <returns>当目标战斗时间小于等于这次战斗时间时返回false否则返回true</returns>
        public bool Pass(Army a)
        {
            // The limit is compared with battleTime, which is in seconds without freeze time, so p
            // is read as seconds here.
            if (millSeconds <= a.Manager.battleTime)
            {
                return false;
            }
            return true;
        }
    };
    /// <summary>
    /// 武将阵亡数量约束
    /// </summary>
    class HeroCasualty : IConstrainChecker
    {
        /// <summary>
        /// 目标阵亡数量
        /// </summary>
        readonly int count;
        /// <summary>
        /// 构建一个武将阵亡数量约束
        /// </summary>
        /// <param name="c">目标阵亡数量约束</param>
        public HeroCasualty(int c)
        {
            count = c;
        }
        /// <summary>
        /// 验证军队是否满足武将阵亡数量约束
        /// </summary>
        /// <param name="army">被验证的军队</param>
        /// <returns>当目标武将阵亡数量大于等于这一场战斗中的武将阵亡数量返回true否则返回false</returns>
        public bool Pass(Army army)
        {
            // The heroes this army has lost.
            return army.DeadHeroes.Count <= count;
        }
    };
}
