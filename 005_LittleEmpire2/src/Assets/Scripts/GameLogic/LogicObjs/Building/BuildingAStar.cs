/*
 * Sizes a box collider under a building so the pathfinding grid treats the building's footprint as
 * blocked, and asks the grid to rescan that area when the footprint changes. OnEnableInternal
 * spawns the "BuildingBlock" hull, hooks the owner's connection component and, unless a refresh is
 * pending, sizes it at once and records its bounds. A connection test or RequestRefresh sets
 * requestRefresh, after which Update resizes the box in CalBC and RefreshAstar updates the graph
 * over both the previous and the new bounds. OnDestoryInternal removes the hull and updates the
 * graph over its last bounds.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.GameState;


namespace Assets.Scripts.GameLogic.LogicObjs.Building
{
	/// <summary>
	/// Keeps the building's obstacle in the pathfinding graph up to date
	/// </summary>
	internal class BuildingAStar : LogicObjComp
	{
		/// <summary>
		/// Hull collider that marks the footprint as blocked; null until OnEnableInternal creates
		/// it and again after destruction.
		/// </summary>
		BoxCollider baseBC = null;		// 对于地图的障碍物
		
		PBBuildingConf bcfg;

		ConnectionComp connectionComp = null;

		/// <summary>
		/// Bounds last pushed to the graph; RefreshAstar compares against it so unchanged boxes
		/// cause no graph update.
		/// </summary>
		Bounds oldBounds;

		bool requestRefresh = false;

		public BuildingAStar()
		{
		}
		
		public override int CompID
		{
			get { return LogicObjCompID.Vfx; }
		}
		
		public void Initiate (PBBuildingConf cfg)
		{	
			this.bcfg = cfg;
		}

		public void RequestRefresh()
		{
			// Resetting to empty bounds makes the next RefreshAstar see a difference and update
			// the graph even if the box size comes out the same.
			oldBounds = new Bounds();
			requestRefresh = true;
		}

		// 和主城的连接方式有关
		public void RefreshAstar ()
		{
			if (baseBC != null && !oldBounds.Equals(baseBC.bounds))
			{
				BuildingState bldState = App.CurGame.GameStateMgr.CurrentState as BuildingState;
				if (bldState != null)
				{
					// Both regions are updated: the old one so cells the hull no longer covers
					// become free, the new one so newly covered cells become blocked.
					bldState.Pm.UpdateGraphs(oldBounds);
					bldState.Pm.UpdateGraphs(baseBC.bounds);
				}
				
				oldBounds = baseBC.bounds;
			}
		}
		
		protected override void OnEnableInternal ()
		{
			base.OnEnableInternal ();

			if (baseBC == null)
			{
				if (connectionComp == null)
				{
					// Looked up only once; if the owner has no such component it stays null and
					// CalBC uses the fixed 0.8 shrink instead of connection rules.
					connectionComp = Owner.GetComp(LogicObjCompID.Motion) as ConnectionComp;
					if (connectionComp != null)
					{
						connectionComp.OnTested += new System.EventHandler(connectionComp_OnTested);
					}
				}

				Object astarCenterBlock = Resources.Load("BuildingBlock");
				GameObject _baseHull_go = GameObject.Instantiate(astarCenterBlock) as GameObject;
				_baseHull_go.name = "Building" + bcfg.gId;
				_baseHull_go.transform.parent = Owner.GameObj.transform;
				_baseHull_go.transform.localPosition = Vector3.zero;
				baseBC = _baseHull_go.GetComponent<BoxCollider>();

				// When no refresh is pending the box is sized now and its bounds recorded, so the
				// first RefreshAstar sees no change and issues no graph update.
				if (!requestRefresh)
				{
					CalBC ();
					oldBounds = baseBC.bounds;	// 无需刷新A星的情况
				}

				BuildingState bldState = App.CurGame.GameStateMgr.CurrentState as BuildingState;
				if (bldState != null)
				{
					// Reports this building as set up to the state's Pm, which the pathfinding
					// startup waits on before its first scan.
					bldState.Pm.WaitBuilding(false);
				}
			}
		}

		protected override void OnDestoryInternal ()
		{
			if (baseBC != null)
			{
				GameObject.Destroy (baseBC.gameObject);

				BuildingState bldState = App.CurGame.GameStateMgr.CurrentState as BuildingState;
				if (bldState != null)
				{
					// Destroy is deferred to the end of the frame in Unity, so the collider's
					// bounds can still be read here to free the cells it covered.
					bldState.Pm.UpdateGraphs(baseBC.bounds);
				}
				baseBC = null;
			}

			if (connectionComp != null)
			{
				connectionComp.OnTested -= new System.EventHandler(connectionComp_OnTested);
				connectionComp = null;
			}
		}
		
		void Update ()
		{
			// CalBC clears requestRefresh, so this recompute and graph update run once per
			// request.
			if (requestRefresh)
			{
				CalBC ();
				RefreshAstar ();
			}
		}

		private void connectionComp_OnTested(object sender, System.EventArgs e)
		{
			requestRefresh = true;
		}

		/// <summary>
		/// Local box centre sits at y 1 with height 2, so it spans y 0 to 2. Footprints under 2 in
		/// either side are left as configured. Example: a 3x3 building with only its left side
		/// connected gets centre x -0.5 and size (3, 2, 2); with no connection component it becomes
		/// 2.2 by 2.2.
		/// </summary>
		void CalBC()
		{
			Vector3 center_offset;
			float width = bcfg.width;
			float height = bcfg.height;

			center_offset = new Vector3 ();
			if (width >= 2.0f && height >= 2.0f)
			{
				if (connectionComp != null)
				{
					int count = connectionComp.GetConnectedCount();
					switch (count)
					{
					// No neighbours: shrink one unit per side, keeping the box centred.
					case 0:
						width--;
						height--;
						break;
					case 4:
						break;
					case 1:
						if (connectionComp.IsLeftConnected())
						{
							center_offset.x -= 0.5f;
							height--;
						}
						else if (connectionComp.IsRightConnected())
						{
							center_offset.x += 0.5f;
							height--;
						}
						else if (connectionComp.IsBottomConnected())
						{
							center_offset.z -= 0.5f;
							width--;
						}
						else
						{
							center_offset.z += 0.5f;
							width--;
						}
						break;
					case 2:
					case 3:
						// Opposite sides joined along x widen the box by one unit; a third link on
						// top or bottom shifts it that way, otherwise it loses a unit of depth.
						if (connectionComp.IsLeftConnected() && connectionComp.IsRightConnected())
						{
							width++;
							if (connectionComp.IsBottomConnected())
							{
								center_offset.z -= 0.5f;
							}
							else if (connectionComp.IsTopConnected())
							{
								center_offset.z += 0.5f;
							}
							else
							{
								height--;
							}
						}
						else if (connectionComp.IsTopConnected() && connectionComp.IsBottomConnected())
						{
							height++;
							if (connectionComp.IsLeftConnected())
							{
								center_offset.x -= 0.5f;
							}
							else if (connectionComp.IsRightConnected())
							{
								center_offset.x += 0.5f;
							}
							else
							{
								width--;
							}
						}
						else
						{
							// Two adjacent sides (a corner): shift half a unit toward each,
							// keeping the configured size.
							if (connectionComp.IsLeftConnected())
							{
								center_offset.x -= 0.5f;
							}
							else
							{
								center_offset.x += 0.5f;
							}
							if (connectionComp.IsBottomConnected())
							{
								center_offset.z -= 0.5f;
							}
							else
							{
								center_offset.z += 0.5f;
							}
						}
						break;
					}
				}
				else
				{
					width -= 0.8f;
					height -= 0.8f;
				}
			}
			
			
			center_offset.y = 1.0f;
			baseBC.center = center_offset;
			baseBC.size = new Vector3(width, 2.0f, height);
			requestRefresh = false;
		}
	}
}
