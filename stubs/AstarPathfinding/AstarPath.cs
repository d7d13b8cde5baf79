// Stand-in for the A* Pathfinding Project's AstarPath: holds the graphs; paths are straight lines, so scans and graph updates change nothing.
using System;
using Pathfinding;
using UnityEngine;

public class AstarPath : MonoBehaviour
{
	public static AstarPath active;

	public AstarData astarData = new AstarData();

	void Awake()
	{
		active = this;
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
