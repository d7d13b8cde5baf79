/*
 * Ray directions with explicit values: Up is 0, Down is 1 and Both is 2.
 */
namespace Pathfinding {
    public enum RayDirection : int {
        Up = 0, Down = 1, Both = 2
    }
}
