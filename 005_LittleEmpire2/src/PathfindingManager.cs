/*
 * Builds the A* grid for the map's terrain and holds off the first scan until buildings have set
 * up. Initiate sizes one grid graph to the terrain rectangles; with two rectangles forming an L,
 * the grid spans their bounding box and a collider blocks the empty corner. WaitBuilding counts
 * pending buildings, and Update scans once that count reaches zero and a short delay passes, after
 * which UpdateGraphs forwards local updates to AstarPath.
 */
using System;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.UnityEx;
using UnityEngine;
using Pathfinding;

public class PathfindingManager : MonoBehaviour
{
	public PathfindingManager()
	{

	}

	Rect[] rects;

	bool astarInitiated;

	int buildingWait;

	float waitLeaveTime = 0.01f;

	public void Initiate(int chunkSize)
	{
		buildingWait = 0;

		AstarData astarData = AstarPath.active.astarData;

		rects = LittleEmpire2.App.CurGame.LogicSceneMgr.GetTerrainRects (chunkSize);

		// Example: rects [0,10]x[0,5] and [0,5]x[5,10] give bounding box [0,10]x[0,10]; corner
		// (10,10) lies in neither, the opposite corner is (0,0), ChooseDiffer picks 5 on each
		// axis, and the blocked ExtendRect is [5,10]x[5,10].
		bool NeedExtend = rects.Length == 2;
		Rect MainRect;
		Rect ExtendRect;
		if (!NeedExtend)
		{
			MainRect = rects[0];
			ExtendRect = new Rect();
		}
		else
		{
			#region 生成MainRect

			//两个矩形
			float var_r0_min_x = rects[0].xMin;
			float var_r0_max_x = rects[0].xMax;
			float var_r0_min_y = rects[0].yMin;
			float var_r0_max_y = rects[0].yMax;
			
			float var_r1_min_x = rects[1].xMin;
			float var_r1_max_x = rects[1].xMax;
			float var_r1_min_y = rects[1].yMin;
			float var_r1_max_y = rects[1].yMax;
			
			float min_x = Math.Min(var_r0_min_x, var_r1_min_x);
			float max_x = Math.Max(var_r0_max_x, var_r1_max_x);
			float min_y = Math.Min(var_r0_min_y, var_r1_min_y);
			float max_y = Math.Max(var_r0_max_y, var_r1_max_y);

			MainRect = Rect.MinMaxRect(min_x, min_y, max_x, max_y);

			Vector2[] separateVerts = new Vector2[]
			{
				new Vector2 (min_x, min_y), new Vector2 (min_x, max_y), new Vector2 (max_x, min_y), new Vector2 (max_x, max_y)
			};

			Vector2 mainV = Vector2.zero;
			foreach (Vector2 v in separateVerts)
			{
				// Edges count as inside, so only a corner of the empty region qualifies; if none
				// does, mainV stays zero.
				if(!rects[0].ContainsIncludeEdge(v) && !rects[1].ContainsIncludeEdge(v))
				{
					mainV = v;
					break;
				}
			}

			float side_xM;
			if (mainV.x == min_x) side_xM = max_x;
			else side_xM = min_x;
			
			float side_yM;
			if (mainV.y == min_y) side_yM = max_y;
			else side_yM = min_y;

			Vector2 sideV = new Vector2(side_xM, side_yM);


			float side_x = ChooseDiffer(mainV.x, sideV.x, 
			                     var_r0_min_x, var_r0_max_x, var_r1_min_x, var_r1_max_x);

			float side_y = ChooseDiffer(mainV.y, sideV.y, 
			                     var_r0_min_y, var_r0_max_y, var_r1_min_y, var_r1_max_y);

			float extend_min_x = Math.Min(mainV.x, side_x);
			float extend_max_x = Math.Max(mainV.x, side_x);
			float extend_min_y = Math.Min(mainV.y, side_y);
			float extend_max_y = Math.Max(mainV.y, side_y);

			ExtendRect = Rect.MinMaxRect (extend_min_x, extend_min_y, extend_max_x, extend_max_y);

			#endregion
		}

		GridGraph mainGraph = astarData.AddGraph(typeof(GridGraph)) as GridGraph;
		// Half-unit nodes: a 20-unit-wide rect becomes 20*2+1 = 41 nodes. The width is truncated
		// to an integer before doubling.
		mainGraph.width = (int)MainRect.width * 2 + 1;
		mainGraph.depth = (int)MainRect.height * 2 + 1;
		mainGraph.nodeSize = 0.5f;
		mainGraph.collision.heightCheck = false;
		// Shift turns the layer index into a bitmask; the blocking object below uses the same
		// layer, so the scan marks its cells unwalkable.
		mainGraph.collision.mask = 1<<LittleEmpire2.GameLogic.Camera.NormalCamAI.m_collisionLayerMask;
		Vector2 cent = MainRect.center;
		mainGraph.center = new Vector3 (cent.x, 0.0f, cent.y);
		mainGraph.UpdateSizeFromWidthDepth ();

		if (NeedExtend)
		{
			GameObject go = new GameObject ("GroundForbidden");

			go.layer = LittleEmpire2.GameLogic.Camera.NormalCamAI.m_collisionLayerMask;

			float width = ExtendRect.width;
			float height = ExtendRect.height;
			var centre = ExtendRect.center;
			go.transform.localPosition = new Vector3(centre.x, 0.0f, centre.y);
			
			BoxCollider box = go.AddComponent<BoxCollider>();
			// The box is 10 units tall so the collision check hits it regardless of ground height.
			box.size = new Vector3(width, 10.0f, height);
		}
	}

	public void WaitBuilding(bool isAdd)
	{
		// Once the scan has run, further counts are ignored.
		if (astarInitiated)
		{
			return;
		}
		if (isAdd)
		{
			buildingWait ++;
		}
		else
		{
			buildingWait --;
		}
	}

	public void UpdateGraphs(Bounds localBounds)
	{
		// Before the first scan nothing is sent; that scan covers the whole grid anyway.
		if (astarInitiated && null != AstarPath.active)
		{
			AstarPath.active.UpdateGraphs(localBounds);
		}
	}

	void Update()
	{
		if (astarInitiated)
		{
			return;
		}
		if (buildingWait == 0 && !LittleEmpire2.App.CurGame.IsReady)
		{
			// waitLeaveTime counts down by frame time, so the scan happens at least 0.01 seconds
			// after the last building reports in.
			if (waitLeaveTime <= 0.0f)
			{
				BuildingState bldState = LittleEmpire2.App.CurGame.GameStateMgr.CurrentState as BuildingState;
				if (bldState != null)
				{
					bldState.OnFirstInitiated();
				}

				AstarPath.active.Scan();

				astarInitiated = true;
			}
			else
			{
				waitLeaveTime -= Time.deltaTime;
			}
		}
	}

	/// <summary>
	/// Returns the first of var2 to var5 lying strictly between var0 and var1, which is the inner
	/// edge coordinate of the L; 0 if none does.
	/// </summary>
	float ChooseDiffer (float var0, float var1, float var2, float var3, float var4, float var5)
	{
		float min = Math.Min(var0, var1);
		float max = Math.Max(var0, var1);
		
		float[] vars = new float[]
		{
			var2, var3, var4, var5
		};
		foreach (float v in vars)
		{
			if(min < v && v < max)
			{
				return v;
			}
		}
		return 0.0f;
	}

	public Vector3 GetRandomTarget()
	{
		// Integer Random.Range excludes its upper bound, so each rect is chosen with equal chance;
		// points fall inside a rect and never in the blocked corner.
		int index = UnityEngine.Random.Range (0, rects.Length);
		Rect rect = rects [index];
		return new Vector3 (UnityEngine.Random.Range (rect.xMin, rect.xMax), 0.0f, UnityEngine.Random.Range (rect.yMin, rect.yMax));
	}
}
