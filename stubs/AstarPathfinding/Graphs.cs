// Stand-in for the A* Pathfinding Project's graphs: they keep their settings and hold no nodes.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public class AstarData
	{
		readonly List<NavGraph> graphs = new List<NavGraph>();

		public NavGraph AddGraph(Type type)
		{
			var graph = (NavGraph)Activator.CreateInstance(type);
			graphs.Add(graph);
			return graph;
		}
	}

	public class NavGraph
	{
	}

	public class GridGraph : NavGraph
	{
		public int width;
		public int depth;
		public float nodeSize;
		public Vector3 center;
		public GraphCollision collision = new GraphCollision();

		public void UpdateSizeFromWidthDepth()
		{
		}
	}

	public class GraphCollision
	{
		public bool heightCheck;
		public LayerMask mask;
	}

	public class GraphNode
	{
		public bool Walkable { get; set; }
		public uint Area { get; set; }
	}

	public class GraphUpdateObject
	{
		public bool trackChangedNodes;

		// No node is changed, so there is nothing to restore.
		public void RevertFromBackup()
		{
		}
	}

	// The types below are only named in signatures; none of their members is used.
	public enum GraphUpdateThreading
	{
	}

	public enum ModifierData
	{
	}

	public struct GraphHitInfo
	{
	}

	public struct Int3
	{
	}
}
