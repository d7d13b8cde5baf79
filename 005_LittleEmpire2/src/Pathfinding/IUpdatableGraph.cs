/*
 * Graphs that apply a GraphUpdateObject to an area, with a separate init step, and report its
 * GraphUpdateThreading.
 */
namespace Pathfinding {
    public interface IUpdatableGraph {
        void UpdateArea(GraphUpdateObject o);
        void UpdateAreaInit(GraphUpdateObject o);
        GraphUpdateThreading CanUpdateAsync(GraphUpdateObject o);
    }
}
