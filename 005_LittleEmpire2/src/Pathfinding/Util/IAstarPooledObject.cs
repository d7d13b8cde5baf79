/*
 * Pooled objects implement OnEnterPool, a hook for when they are placed in the pool.
 */
namespace Pathfinding.Util {
    public interface IAstarPooledObject {
        void OnEnterPool();
    }
}
