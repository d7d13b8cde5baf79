/*
 * Holds the client's view of the player's buildings: the server records in Buildings, local
 * positions in buildingNetDataList, and the objects gathered into a selection box. UpdateBuilding
 * and DelBuilding keep Buildings keyed by building key. TransformBuilding copies a moved object's
 * position into both lists. UpdataPerSec advances each building's timer by the elapsed seconds.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.DataSystem
{
	public class BuildingInfo
	{
		public float leftUpdateNetDataTime;

		public int deltaTime;

		public Vector3 renewPos = Vector3.zero;

		public long id;

		public int type;

		public int level;
	}

	public class DataSysBuildings : DataSys
	{
		public DataSysBuildings(int sysId) : base(sysId)
		{
		}

		/// <summary>
		/// Returns the last building with the given key, or null when none matches, because the
		/// loop does not stop at a match.
		/// </summary>
		public PBViewBuilding GetBuildingDataById(long id)
		{
			PBViewBuilding result = null;
			foreach (PBViewBuilding pbviewBuilding in this.Buildings)
			{
				if (pbviewBuilding.key == id)
				{
					result = pbviewBuilding;
				}
			}
			return result;
		}

		/// <summary>
		/// Updates the position record for the object's server id, or adds one if there is none. It
		/// then writes world x and z into the record's centerX and centerY, so the ground plane is
		/// x-z.
		/// </summary>
		public void TransformBuilding(LogicObj logicObj)
		{
			if (logicObj == null)
			{
				return;
			}
			bool found = false;
			foreach (BuildingInfo buildingInfo in this.buildingNetDataList)
			{
				if (buildingInfo.id == logicObj.ServerID)
				{
					buildingInfo.renewPos = logicObj.GameObj.transform.position;
					found = true;
				}
			}
			if (!found)
			{
				this.buildingNetDataList.Add(new BuildingInfo
				{
					id = logicObj.ServerID,
					renewPos = logicObj.GameObj.transform.position
				});
			}
			foreach (PBViewBuilding pbviewBuilding in this.Buildings)
			{
				if (pbviewBuilding.key == logicObj.ServerID)
				{
					pbviewBuilding.centerX = logicObj.GameObj.transform.position.x;
					pbviewBuilding.centerY = logicObj.GameObj.transform.position.z;
				}
			}
		}

		/// <summary>
		/// Adds the object only once, comparing by reference.
		/// </summary>
		public void BuildToBox(LogicObj logicObj)
		{
			bool alreadyInBox = false;
			foreach (LogicObj y in this.buildingSelectedListInBox)
			{
				if (y == logicObj)
				{
					alreadyInBox = true;
				}
			}
			if (!alreadyInBox)
			{
				this.buildingSelectedListInBox.Add(logicObj);
			}
		}

		/// <summary>
		/// Replaces the record with the same key in place, keeping its list position, or appends it
		/// when the key is new.
		/// </summary>
		public void UpdateBuilding(PBViewBuilding b)
		{
			for (int i = 0; i < this.Buildings.Count; i++)
			{
				if (this.Buildings[i].key == b.key)
				{
					this.Buildings[i] = b;
					return;
				}
			}
			this.Buildings.Add(b);
		}

		/// <summary>
		/// Removes only the first record with the key; a missing key changes nothing.
		/// </summary>
		public void DelBuilding(PBViewBuilding b)
		{
			for (int i = 0; i < this.Buildings.Count; i++)
			{
				if (this.Buildings[i].key == b.key)
				{
					this.Buildings.RemoveAt(i);
					break;
				}
			}
		}

		public override void UpdataPerSec(int time)
		{
			// A null entry ends the whole loop with break, so buildings after it are not ticked this
			// second; a running timer at or below zero is skipped.
			foreach (PBViewBuilding pbviewBuilding in this.Buildings)
			{
				if (pbviewBuilding == null)
				{
					break;
				}
				// Status 0 buildings count up only for type 10000002; other status 0 buildings are
				// left unchanged.
				if (pbviewBuilding.status == 0)
				{
					if (pbviewBuilding.type == 10000002)
					{
						pbviewBuilding.timeLeft += time;
					}
				}
				else
				{
					if (pbviewBuilding.timeLeft <= 0L)
					{
						continue;
					}
					pbviewBuilding.timeLeft -= time;
				}
			}
		}

		public override void Update()
		{
		}

		/// <summary>
		/// Returns the whole seconds since the last call and advances syncTime by exactly that
		/// much, so the fraction carries over; e.g. 2.7 s elapsed returns 2 and leaves 0.7 for next
		/// time. The first call only records the start time and returns 0.
		/// </summary>
		private int Sync()
		{
			int result = 0;
			if (this.syncTime == 0f)
			{
				this.syncTime = Time.realtimeSinceStartup;
			}
			else
			{
				result = (int)(Time.realtimeSinceStartup - this.syncTime);
				if (result > 0)
				{
					this.syncTime += (float)result;
				}
			}
			return result;
		}

		private float syncTime;

		public List<PBViewBuilding> Buildings = new List<PBViewBuilding>();

		public Dictionary<long, Vector3> buildingDicList = new Dictionary<long, Vector3>();

		public List<LogicObj> buildingSelectedListInBox = new List<LogicObj>();

		public List<BuildingInfo> buildingNetDataList = new List<BuildingInfo>();
	}
}
