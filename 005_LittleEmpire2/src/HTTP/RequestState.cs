/*
 * Three request states with the default int values in declared order: Waiting 0, Reading 1, Done
 * 2.
 */
namespace HTTP {
    public enum RequestState : int {
        Waiting,
        Reading,
        Done
    }
}
