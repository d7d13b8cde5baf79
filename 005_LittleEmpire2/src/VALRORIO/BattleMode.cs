/*
 * Battle modes: PVE is 0 and the default, and PVP is 1.
 */
namespace VALRORIO {
    public enum BattleMode : int {
        PVE,
        PVP
    }
}
