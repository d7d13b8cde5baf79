/*
 * Tech targets: Hero 0, Soldier 1 and All 2, in declared order.
 */
namespace VALRORIO.Data {
    public enum TechTarget : int {
        Hero,
        Soldier,
        All
    }
}
