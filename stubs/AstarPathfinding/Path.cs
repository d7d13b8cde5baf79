// Stand-in for the A* Pathfinding Project's Path and ABPath: a path from one point to another, as a list of points.
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	public delegate void OnPathDelegate(Path p);

	public class Path
	{
		public List<Vector3> vectorPath;

		// Links paths in a stack.
		public Path next;

		public bool error { get; private set; }

		public void Error()
		{
			error = true;
		}

		// Paths are not pooled, so claims are not counted.
		public void Claim(object o)
		{
		}

		public void Release(object o)
		{
		}
	}

	public class ABPath : Path
	{
		public ABPath(Vector3 start, Vector3 end)
		{
			vectorPath = new List<Vector3> { start, end };
		}
	}
}
