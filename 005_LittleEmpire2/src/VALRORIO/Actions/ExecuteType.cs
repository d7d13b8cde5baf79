/*
 * Execution timings for actions: OnFinished 0, PerSecond 1 and Always 2.
 */
namespace VALRORIO.Actions {
    public enum ExecuteType : int {
        OnFinished,
        PerSecond,
        Always
    }
}
