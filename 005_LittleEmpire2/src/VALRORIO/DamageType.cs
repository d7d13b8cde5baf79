/*
 * Damage kinds: Normal is 0 and the default, and Critical is 1.
 */
namespace VALRORIO {
    public enum DamageType : int {
        Normal,
        Critical
    }
}
