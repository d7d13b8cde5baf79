/*
 * Collider shapes with explicit values: Sphere is 0, Capsule is 1 and Ray is 2.
 */
namespace Pathfinding {
    public enum ColliderType : int {
        Sphere = 0, Capsule = 1, Ray = 2
    }
}
