/*
 * Navmesh graphs pass their nodes to a GraphNodeDelegateCancelable callback through GetNodes.
 */
namespace Pathfinding {
    public interface INavmesh {
        void GetNodes(GraphNodeDelegateCancelable del);
    }
}
