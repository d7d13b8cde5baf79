using System;
using System.Collections.Generic;
using Pathfinding.Util;

namespace Pathfinding
{
    /// <summary>
    /// Various utility functions and snippets for working with graphs via scripting for the A* Pathfinding Project
    /// </summary>
    public static class GraphUpdateUtilities
    {
        /// <summary>
        /// Returns true if there is a possible walkable path between the two nodes
        /// See: Pathfinding.Util.PathUtilities.IsPathPossible
        /// </summary>
        [System.Obsolete("This function has been moved to Pathfinding.Util.PathUtilities. Please use the version in that class")]
        public static bool IsPathPossible (GraphNode n1, GraphNode n2) {
            // Nodes in the same area are connected, but only if both are also walkable.
            return n1.Walkable && n2.Walkable && n1.Area == n2.Area;
        }

        /// <summary>
        /// Returns true if there is a possible walkable path between all nodes in the list.
        /// See: Pathfinding.Util.PathUtilities.IsPathPossible
        /// </summary>
        [System.Obsolete("This function has been moved to Pathfinding.Util.PathUtilities. Please use the version in that class")]
        public static bool IsPathPossible (List<GraphNode> nodes) {
            // The list must hold at least one node; an empty list throws here.
            uint area = nodes[0].Area;
            for (int i=0;i<nodes.Count;i++) {
                if (!nodes[i].Walkable || nodes[i].Area != area) return false;
            }

            return true;
        }


        /// <summary>
        /// Update graphs using the specified GUO and check if the area between the nodes are still connected.
        /// See: UpdateGraphsNoBlock(GraphUpdateObject,List{GraphNode},bool)
        /// </summary>
        public static bool UpdateGraphsNoBlock (GraphUpdateObject guo, GraphNode n1, GraphNode n2, bool alwaysRevert = false) {
            // The pooled list is released only after the call returns, because the connectivity
            // check reads it.
            var nodes = ListPool<GraphNode>.Claim();

            nodes.Add (n1);
            nodes.Add (n2);

            bool val = UpdateGraphsNoBlock(guo, nodes, alwaysRevert);

            ListPool<GraphNode>.Release (nodes);
            return val;
        }

        /// <summary>
        /// Update graphs using the specified GUO and check if the area between the nodes are still connected.
        /// Also checks if all nodes are still walkable and the areas match (e.g if there was a sudden obstruction between the nodes)
        ///
        /// The guo and the list of nodes may not be null.
        /// </summary>
        public static bool UpdateGraphsNoBlock (GraphUpdateObject guo, List<GraphNode> nodes, bool alwaysRevert = false) {
            // Fails before touching the graph if any node is already blocked.
            for (int i=0;i<nodes.Count;i++) if (!nodes[i].Walkable) return false;

            // Change tracking must be on for RevertFromBackup to restore the changed nodes. It is
            // switched off again once the callbacks have run.
            guo.trackChangedNodes = true;

            var anyResult = true;
            // anyResult is written inside this callback and read only after
            // FlushThreadSafeCallbacks below has run it.
            AstarPath.RegisterSafeUpdate (delegate {
                AstarPath.active.UpdateGraphs(guo);
                // Queue and flush now so that the area check below sees the updated graph.
                AstarPath.active.QueueGraphUpdates ();
                AstarPath.active.FlushGraphUpdates ();

                anyResult = anyResult && PathUtilities.IsPathPossible (nodes);

                // After reverting, FloodFill recomputes the areas so that Area values match the
                // restored nodes again.
                if (!anyResult || alwaysRevert) {
                    guo.RevertFromBackup ();
                    AstarPath.active.FloodFill ();
                }
            },true);

            AstarPath.active.FlushThreadSafeCallbacks();
            guo.trackChangedNodes = false;
            return anyResult;
        }
    }
}
