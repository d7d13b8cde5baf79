// Stand-in for the A* Pathfinding Project's Seeker: a path is the straight line from start to end, handed to pathCallback on the next frame.
using Pathfinding;
using UnityEngine;

public class Seeker : MonoBehaviour
{
	public OnPathDelegate pathCallback;

	Path current;
	bool done = true;

	public Path StartPath(Vector3 start, Vector3 end)
	{
		current = new ABPath(start, end);
		done = false;
		return current;
	}

	public bool IsDone()
	{
		return done;
	}

	public Path GetCurrentPath()
	{
		return current;
	}

	void Update()
	{
		if (done)
		{
			return;
		}
		done = true;
		if (pathCallback != null)
		{
			pathCallback(current);
		}
	}
}
