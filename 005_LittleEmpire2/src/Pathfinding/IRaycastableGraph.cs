/*
 * Graphs that can test a line segment from start to end; the successive Linecast overloads add a
 * GraphNode hint, an out GraphHitInfo and a List<GraphNode> trace.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding {
    public interface IRaycastableGraph {
        bool Linecast(Vector3 start, Vector3 end);
        bool Linecast(Vector3 start, Vector3 end, GraphNode hint);
        bool Linecast(Vector3 start, Vector3 end, GraphNode hint, out GraphHitInfo hit);
        bool Linecast(Vector3 start, Vector3 end, GraphNode hint, out GraphHitInfo hit, List<GraphNode> trace);
    }
}
