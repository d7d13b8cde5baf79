/*
 * Warrior categories numbered 0 to 4 in declared order, from Soldier to Block.
 */
namespace VALRORIO {
    public enum WarriorCategory : int {
        Soldier,
        Hero,
        Monster,
        Wall,
        Block
    }
}
