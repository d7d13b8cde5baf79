/*
 * Graphs that write portal points into caller-supplied left and right Vector3 lists, either for
 * the sIndex to eIndex range of a path or for one node pair.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding {
    public interface IFunnelGraph {
        void BuildFunnelCorridor(List<GraphNode> path, int sIndex, int eIndex, List<Vector3> left, List<Vector3> right);
        void AddPortal(GraphNode n1, GraphNode n2, List<Vector3> left, List<Vector3> right);
    }
}
