// Stand-in for the A* Pathfinding Project's Pathfinding.Util helpers: ListPool, PathUtilities and Guid.
using System.Collections.Generic;

namespace Pathfinding.Util
{
	public static class ListPool<T>
	{
		static readonly Stack<List<T>> pool = new Stack<List<T>>();

		public static List<T> Claim()
		{
			lock (pool)
			{
				return pool.Count > 0 ? pool.Pop() : new List<T>();
			}
		}

		public static void Release(List<T> list)
		{
			list.Clear();
			lock (pool)
			{
				pool.Push(list);
			}
		}
	}

	public static class PathUtilities
	{
		/// <summary>
		/// True when every node is walkable and in the area of the first.
		/// </summary>
		public static bool IsPathPossible(List<GraphNode> nodes)
		{
			return nodes.TrueForAll(node => node.Walkable && node.Area == nodes[0].Area);
		}
	}

	public struct Guid
	{
		readonly System.Guid value;

		Guid(System.Guid value)
		{
			this.value = value;
		}

		public static Guid NewGuid()
		{
			return new Guid(System.Guid.NewGuid());
		}

		public override string ToString()
		{
			return value.ToString();
		}
	}
}
