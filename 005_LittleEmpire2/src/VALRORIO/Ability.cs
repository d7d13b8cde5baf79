/*
 * Pairs an AbilityType with a float amount and decides which ability types count as scale types.
 */
namespace VALRORIO {
  public class Ability {
    public AbilityType abilityType;
    public float value;

    public Ability() {
    }

    public Ability(AbilityType abilityType, float value) {
      this.abilityType = abilityType;
      this.value = value;
    }

    /// <summary>
    /// Returns true for the ten scale types listed below and false for every other AbilityType,
    /// such as hp and maxHp.
    /// </summary>
    public static bool IsScaleAbilityType(AbilityType a) {
      switch (a) {
      case AbilityType.throughAttackScale:
      case AbilityType.coolDownScale:
      case AbilityType.moveSpeedScale:
      case AbilityType.violenceScale:
      case AbilityType.hpScale:
      case AbilityType.attackScale:
      case AbilityType.apScale:
      case AbilityType.physicalArmorScale:
      case AbilityType.magicArmorScale:
      case AbilityType.healScale:
        return true;
      default:
        return false;
      }
    }
  }
}
