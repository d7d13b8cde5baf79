/*
 * Callback types that take a GraphNode: one returns nothing, and the other returns a bool.
 */
namespace Pathfinding {
    public delegate void GraphNodeDelegate(GraphNode node);

    public delegate bool GraphNodeDelegateCancelable(GraphNode node);
}
