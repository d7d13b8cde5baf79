/*
 * Neighbour count option with explicit values: Four is 0 and Eight is 1, so the stored value is
 * not the count.
 */
namespace Pathfinding {
    public enum NumNeighbours : int {
        Four = 0, Eight = 1
    }
}
