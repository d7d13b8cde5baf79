// Stand-in for the A* Pathfinding Project's AstarPath: holds the graphs; paths are straight lines, so scans and graph updates change nothing.
using System;
using Pathfinding;
using UnityEngine;

public class AstarPath : MonoBehaviour
{
	static AstarPath current;

	/// <summary>
	/// The scene's one. The scenes are not written: when none has woken, it stands on a blank
	/// placeholder of the scene's objects, which adds it when asked for it.
	/// </summary>
	public static AstarPath active
	{
		get
		{
			if (current == null)
			{
				GameObject.Find("AstarPath").GetComponent<AstarPath>();
			}
			return current;
		}
	}

	public AstarData astarData = new AstarData();

	void Awake()
	{
		current = this;
	}

	/// <summary>
	/// Runs the callback at once: with no pathfinding thread, every moment is safe.
	/// </summary>
	public static void RegisterSafeUpdate(Action callback, bool threadSafe)
	{
		callback();
	}

	public void Scan()
	{
	}

	public void UpdateGraphs(Bounds bounds)
	{
	}

	public void UpdateGraphs(GraphUpdateObject ob)
	{
	}

	public void QueueGraphUpdates()
	{
	}

	public void FlushGraphUpdates()
	{
	}

	public void FloodFill()
	{
	}

	public void FlushThreadSafeCallbacks()
	{
	}
}
