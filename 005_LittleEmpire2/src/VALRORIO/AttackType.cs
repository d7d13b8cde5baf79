/*
 * Attack kinds: physical is 0 and the default, and magic is 1.
 */
namespace VALRORIO {
    public enum AttackType : int {
        physical,
        magic
    }
}
