/*
 * Target sides: self is 0 and the default, and enemy is 1.
 */
namespace VALRORIO {
    public enum TargetGroup : int {
        self,
        enemy
    }
}
