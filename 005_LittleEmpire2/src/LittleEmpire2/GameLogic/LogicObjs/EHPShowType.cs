/*
 * Kinds of hit-point display, numbered 0 to 8 in declared order, from eIncreaseHpByWarrior to
 * eBadEffectAdd.
 */
namespace LittleEmpire2.GameLogic.LogicObjs
{
    public enum EHPShowType
    {
        eIncreaseHpByWarrior,
        eDecreaseHpByWarrior,
        eIncreaseHpByHero,
        eDecreaseHpByHero,
        eMiss,
        eSkill,
        eBuff,
        eGoodEffectAdd,
        eBadEffectAdd
    }
}
