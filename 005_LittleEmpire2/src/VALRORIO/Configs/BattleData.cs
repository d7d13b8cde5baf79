/*
 * Supplies the numeric inputs and tests used by bullet conditions. Each ParamGetter returns a
 * constant or reads one value from a bullet, its firing warrior, its target or its spell config. A
 * Condition compares the results of two getters with a chosen comparator, and Conditions passes
 * only if all of its conditions pass. Flags and yes-or-no answers come back as 1 or 0, so every
 * test reduces to comparing two doubles.
 */
using System;

using VALRORIO;
using VALRORIO.Utils;
using VALRORIO.Actions;

namespace VALRORIO.Configs
{
    /// <summary>
    /// 固定数值参数获取器(与战斗逻辑相关)
    /// </summary>
    public class FixValueGetter : ParamGetter
    {
        /// <summary>
        /// 固定值
        /// </summary>
        double value;
        /// <summary>
        /// 构建一个固定数值获取器
        /// </summary>
        /// <param name="v">固定值</param>
        public FixValueGetter(double v)
        {
            value = v;
        }
        /// <summary>
        /// 修订到万分比
        /// </summary>
        public void ModifyToScale()
        {
            // Turns a value given in ten-thousandths into a fraction, so 2500 becomes 0.25. Each
            // further call scales the value again.
            value = value * 0.0001;
        }
        /// <summary>
        /// 得到参数的值
        /// </summary>
        /// <param name="bullet">召唤这个参数的子弹</param>
        /// <returns>参数的值</returns>
        public double Get(Bullet bullet)
        {
            // The bullet is ignored.
            return value;
        }
    }

    /// <summary>
    /// 获取目标属性对应的目标所有属性的百分比的参数
    /// </summary>
    public class TargetAttrPercentGetter : ParamGetter
    {
        /// <summary>
        /// 属性类型
        /// </summary>
        AbilityType attr;
        /// <summary>
        /// 构建一个目标属性百分比获取器
        /// </summary>
        /// <param name="a">属性类型</param>
        public TargetAttrPercentGetter(AbilityType a)
        {
            attr = a;
        }
        /// <summary>
        /// 得到参数的值
        /// </summary>
        /// <param name="bullet">召唤这个参数的子弹</param>
        /// <returns>参数的值</returns>
        public double Get(Bullet bullet)
        {
            // Only miss is supported, returning the target's MissRate. Any other type, or a bullet
            // with no target, yields 0.
            if (bullet.toWarrior != null)
            {
                switch (attr)
                {
                    case AbilityType.miss://闪避
                        return bullet.toWarrior.MissRate;
                    default:
                        break;
                }
            }

            return 0.0f;
        }
    }

    /// <summary>
    /// 获取目标属性的参数
    /// </summary>
    public class TargetAttrGetter : ParamGetter
    {
        /// <summary>
        /// 属性类型
        /// </summary>
        AbilityType attr;
        /// <summary>
        /// 构建一个目标属性的获取器
        /// </summary>
        /// <param name="a">属性类型</param>
        public TargetAttrGetter(AbilityType a)
        {
            attr = a;
        }
        /// <summary>
        /// 判断属性是否为能量属性
        /// </summary>
        /// <returns>是能量属性返回true否则返回false</returns>
        public bool IsScale()
        {
            // Delegates to Ability.IsScaleAbilityType for the stored type.
            return Ability.IsScaleAbilityType(attr);
        }
        /// <summary>
        /// 得到参数的值
        /// </summary>
        /// <param name="bullet">召唤这个参数的子弹</param>
        /// <returns>参数的值</returns>
        public double Get(Bullet bullet)
        {
            if (bullet.toWarrior != null)
            {
                // Reads the target's shown value of the attribute. The result is 0 when the bullet
                // has no target.
                return bullet.toWarrior.GetShowingAbility(attr);
            }
            return 0.0;
        }
    }

    /// <summary>
    /// 获取子弹发射者的属性参数
    /// </summary>
    public class SourceAttrGetter : ParamGetter
    {
        /// <summary>
        /// The attribute read from the firing warrior.
        /// </summary>
        AbilityType attr;

        public SourceAttrGetter(AbilityType a)
        {
            attr = a;
        }

        /// <summary>
        /// 判断属性是否为能量属性
        /// </summary>
        /// <returns>是能量属性返回true否则返回false</returns>
        public bool IsScale()
        {
            return Ability.IsScaleAbilityType(attr);
        }

        public double Get(Bullet bullet)
        {
            if (bullet.fromWarrior != null)
            {
                // Reads the firer's shown value of the attribute. The result is 0 when the bullet
                // has no firer.
                return bullet.fromWarrior.GetShowingAbility(attr);
            }
            return 0.0;
        }
    }

    /// <summary>
    /// 获取目标身上是否有某个标记的参数
    /// </summary>
    public class TargetSpeFlagGetter : ParamGetter
    { 
        int attrFlag;
        /// <summary>
        /// 构建一个标记获取器
        /// </summary>
        /// <param name="attrFlag">标记</param>
        public TargetSpeFlagGetter(int attrFlag)
        {
            this.attrFlag = attrFlag;
        }
        /// <summary>
        /// 得到参数的值
        /// </summary>
        /// <param name="bullet">召唤这个参数的子弹</param>
        /// <returns>参数的值</returns>
        public double Get(Bullet bullet)
        {
            if (bullet.toWarrior != null)
            {
                // Returns 1 if the target has the flag set. It returns 0 if the flag is not set or
                // there is no target.
                return bullet.toWarrior.IsFlagOn(this.attrFlag) ? 1 : 0;
            }
            return 0.0f;
        }
    }

    /// <summary>
    /// 目标兵种(武将还是士兵)
    /// </summary>
    public class TargetRankGetter : ParamGetter
    {
        /// <summary>
        /// 0：子弹的目标
        /// 1：子弹的发射者
        /// </summary>
        int type;
        /// <summary>
        /// 构建一个兵种获取器
        /// </summary>
        /// <param name="t">0：子弹的目标，1：子弹的发射者</param>
        public TargetRankGetter(int t)
        {
            type = t;
        }
        public double Get(Bullet bullet)
        {
            // Type 0 reads the target and type 1 reads the firer. Any other type leaves warrior
            // null and gives -1.
            Warrior warrior = null;
            switch(type)
            {
                case 0:
                    warrior = bullet.toWarrior;
                    break;
                case 1:
                    warrior = bullet.fromWarrior;
                    break;
            }
            if (warrior != null)
            {
                var wi = warrior.info;
                // Boss is checked first and gives 0 even for a boss that is also a hero or
                // monster. Heroes and monsters give 1, and every other warrior gives -1.
                if (wi.IsBoss)
                {
                    return 0.0;
                }
                if (wi.Config.isHero || wi.Config.isMonster)
                {
                    return 1.0;
                }
                return -1.0;
            }
            return -1d;
        }
    }

    /// <summary>
    /// 获取发射者身上是否有某个标记的参数
    /// </summary>
    public class SourceSpeFlagGetter : ParamGetter
    { 
        int attrId;
        /// <summary>
        /// 构建一个标记获取器
        /// </summary>
        /// <param name="id">标记</param>
        public SourceSpeFlagGetter(int id)
        {
            attrId = id;
        }
        /// <summary>
        /// 得到参数的值
        /// </summary>
        /// <param name="bullet">召唤这个参数的子弹</param>
        /// <returns>参数的值</returns>
        public double Get(Bullet bullet)
        {
            if (bullet.fromWarrior != null)
            {
                // Returns 1 when the firer has the flag. It returns 0 otherwise, or when there is
                // no firer.
                return bullet.fromWarrior.IsFlagOn(attrId) ? 1 : 0;
            }
            return 0.0f;
        }
    }

    /// <summary>
    /// 获取发射者身上某个属性占发射者下所有属性的百分比的参数
    /// </summary>
    public class SourceAttrPercentGetter : ParamGetter
    {
        AbilityType attr;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="attr">属性类型</param>
        public SourceAttrPercentGetter(AbilityType attr)
        {
            this.attr = attr;
        }

        /// <summary>
        /// 得到参数的值
        /// </summary>
        /// <param name="bullet">召唤这个参数的子弹</param>
        /// <returns>参数的值</returns>
        public double Get(Bullet bullet)
        {
            if (bullet.fromWarrior != null)
            {
                // Mirrors TargetAttrPercentGetter for the firer. Only miss yields MissRate, and
                // everything else gives 0.
                switch (attr)
                {
                    case AbilityType.miss://闪避
                        return bullet.fromWarrior.MissRate;
                    default:
                        break;
                }
            }
            return 0.0f;
        }
    }

    /// <summary>
    /// 目标随机数
    /// </summary>
    public class RandomGetter : ParamGetter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public RandomGetter()
        {
        }

        /// <summary>
        /// 得到目标随机数
        /// </summary>
        /// <param name="bullet">子弹</param>
        /// <returns>目标随机数</returns>
        public double Get(Bullet bullet)
        {
            // Draws from the firer's random source, so fromWarrior must be set.
            return bullet.fromWarrior.Random.Random();
        }
    }

    /// <summary>
    /// 是否是敌人
    /// </summary>
    public class IsEnemyGetter : ParamGetter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public IsEnemyGetter()
        {
        }

        /// <summary>
        /// 得到是否是敌人
        /// </summary>
        /// <param name="bullet">子弹</param>
        /// <returns>是敌人为1不是为0</returns>
        public double Get(Bullet bullet)
        {
            if (bullet.fromWarrior != null && bullet.toWarrior != null)
            {
                // Returns 0 when both warriors share the same isOwnSide value and 1 when they
                // differ. If either warrior is missing, the bullet counts as hostile and 1 is
                // returned.
                return bullet.fromWarrior.isOwnSide == bullet.toWarrior.isOwnSide ? 0 : 1;
            }
            return 1;
        }
    }

    /// <summary>
    /// 攻击结果的获取器
    /// </summary>
    public class AttackResultGetter : ParamGetter
    {
        /// <summary>
        /// 是否暴击
        /// </summary>
        public const int RESULT_IS_CRIT = 1;
        private int resultType;

        public AttackResultGetter(int rt)
        {
            resultType = rt;
        }

        /// <summary>
        /// 得到攻击结果
        /// </summary>
        /// <param name="bullet">子弹</param>
        /// <returns>cur攻击结果</returns>
        public double Get(Bullet bullet)
        {
            switch (resultType)
            {
                case RESULT_IS_CRIT:
                    {
                        // RESULT_IS_CRIT yields 1 for a critical hit and 0 otherwise. Any other
                        // result type gives 0.
                        return bullet.damageType == DamageType.Critical ? 1 : 0;
                    }
                default:
                    break;
            }
            return 0.0f;
        }
    }

    /// <summary>
    /// 攻击类型(近战攻击还是远程攻击)
    /// </summary>
    public class AttackTypeGetter : ParamGetter
    {
        /// <summary>
        /// 目标优先级
        /// </summary>
        public const int TARGET_ORDER = 1;
        public const int TARGET_TYPE = 2;
        public const int SELF_TYPE = 3;

        private int which;

        public AttackTypeGetter(int which)
        {
            this.which = which;
        }

        public double Get(Bullet bullet)
        {
            // Without a spell config, every selector returns 0.
            if (bullet.cfgSpell != null)
            {
                switch (which)
                {
                    case TARGET_ORDER:
                        return (int)bullet.cfgSpell.targetPriority;
                    case TARGET_TYPE:
                        // targetPosition is collapsed to 0 when it is 0 and to 1 for any other
                        // value. The other selectors return the enum's integer value.
                        return (int)bullet.cfgSpell.targetPosition == 0 ? 0 : 1;
                    case SELF_TYPE:
                        return (int)bullet.cfgSpell.triggerType;
                    default:
                        break;
                }
            }
            return 0.0f;
        }
    }

    /// <summary>
    /// 获取子弹发射者与目标之间距离的参数
    /// </summary>
    public class DistanceGetter : ParamGetter
    {

        /// <summary>
        /// 距离
        /// </summary>
        public const int TYPE_YUANJU = 0;

        /// <summary>
        /// X
        /// </summary>
        public const int TYPE_XDISTANCE = 1;

        /// <summary>
        /// Y
        /// </summary>
        public const int TYPE_YDISTANCE = 2;

        private int type;

        public DistanceGetter(int type)
        {
            this.type = type;
        }

        public double Get(Bullet bullet)
        {
            // Only the spell config is checked here, so both the firer and the target must be
            // non-null for the distance calls.
            if (bullet.cfgSpell != null)
            {
                switch (type)
                {
                    case TYPE_YUANJU:
                        return bullet.fromWarrior.GetAbsoluteDistance(bullet.toWarrior);
                    case TYPE_XDISTANCE:
                        return bullet.fromWarrior.GetAbsoluteDistanceX(bullet.toWarrior);
                    case TYPE_YDISTANCE:
                        return bullet.fromWarrior.GetAbsoluteDistanceY(bullet.toWarrior);
                    default:
                        break;
                }
            }
            return 0.0f;
        }
    }

    /// <summary>
    /// 判断发射者前方最近的目标是否在指定距离之外(可以冲锋)
    /// </summary>
    public class CanRushGetter: ParamGetter
    {
        /// <summary>
        /// The extra gap that must separate the firer's front edge from the nearest target.
        /// </summary>
        private readonly float TARGET_TO_ME_DISTANCE_TERM;

        public CanRushGetter(float distance)
        {
            this.TARGET_TO_ME_DISTANCE_TERM = distance;
        }

        public double Get(Bullet bullet)
        {
            if (bullet.fromWarrior != null)
            {
                var warrior = bullet.fromWarrior;
                // A warrior blocked by a friend cannot rush. That case and a missing target both
                // return 0.
                if (!warrior.IsBlockedByFriend())
                {
                    // Looks up the nearest target in the enemy army for this warrior and spell.
                    var neibortarget = warrior.army.mEnemyArmy.GetNearestFrontTarget(warrior, bullet.cfgSpell);
                    if (neibortarget == null)
                    {
                        return 0.0f;
                    }
                    // Own-side warriors look towards increasing x. With a right edge of 10 and a
                    // gap of 3, a target whose left edge is 14 gives 1 and one at 12 gives 0. The
                    // other side does the same in the opposite direction, using its own left edge
                    // and the target's right edge.
                    if (warrior.isOwnSide)
                    {
                        return neibortarget.left > warrior.right + TARGET_TO_ME_DISTANCE_TERM ? 1 : 0;
                    }
                    else
                    {
                        return neibortarget.right < warrior.left - TARGET_TO_ME_DISTANCE_TERM ? 1 : 0;
                    }
                }
            }
            return 0.0f;
        }
    }

    /// <summary>
    /// 子弹参数的条件判断
    /// </summary>
    public class Condition
    {
        /// <summary>
        /// 目标比较符号(等于、不等于、大于、小于、大于等于、小于等于)
        /// </summary>
        public enum Comparator
        { 
            equal = 0,
            notEqual = 1, 
            bigger = 2,
            smaller = 3,
            biggerEqual = 4,
            smallerEqual = 5,
        }

        private ParamGetter getter;
        private ParamGetter value;
        private Comparator comparator;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="_getter">call back, function to get the param from bullet.</param>
        /// <param name="_value">call back, function to get the value to compare with.</param>
        /// <param name="comparator">比较符号</param>
        public Condition(ParamGetter _getter, ParamGetter _value, Comparator comparator)
        {
            getter = _getter;
            value = _value;
            this.comparator = comparator;
        }

        internal bool Pass(Bullet bullet)
        {
            // Both getters are evaluated on every call, before the comparison.
            var d1 = getter.Get(bullet);
            var d2 = value.Get(bullet);
            switch (comparator)
            {
                case Comparator.equal:
                    // Uses exact double equality, which suits 0/1 flags and integer-valued
                    // results.
                    return d1 == d2;
                case Comparator.notEqual:
                    return d1 != d2;
                case Comparator.bigger:
                    return d1 > d2;
                case Comparator.smaller:
                    return d1 < d2;
                case Comparator.biggerEqual:
                    return d1 >= d2;
                case Comparator.smallerEqual:
                    return d1 <= d2;
                // An unrecognized comparator value fails the test.
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// 配置中的条件组
    /// </summary>
    public class Conditions
    {
        /// <summary>
        /// 对象编号
        /// </summary>
        public int id;
        /// <summary>
        /// 条件数组
        /// </summary>
        public Condition[] cs;

        internal bool Pass(Bullet bullet)
        {
            // Stops at the first failing condition. An empty array passes, and a null array
            // throws.
            foreach (var c in cs)
            {
                if (!c.Pass(bullet))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
