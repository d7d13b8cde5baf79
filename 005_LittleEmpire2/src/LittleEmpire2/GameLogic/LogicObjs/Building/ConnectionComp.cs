/*
 * Links adjacent wall pieces whose positions sit exactly Offset units apart along x or z, keeping
 * one WallConnection per side. Initiate must run first because it creates the four connections
 * that every other method uses. OnResLoaded instantiates one copy of the named prefab per side,
 * each with its own rotation. CollisionTest runs on enable and from Update. If the owner has moved
 * since the last test, it clears all four links and rescans every RES object that carries the same
 * component. mTop chooses which side each axis neighbour binds to.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic;
namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    public class ConnectionComp : LogicObjComp
    {
        /// <summary>
        /// Neighbours are found through GetComp(CompID), so every connectable piece must be
        /// registered under this same id.
        /// </summary>
        public override int CompID
        {
            get
            {
                return LogicObjCompID.Motion;
            }
        }

        internal WallConnection WallTop;
		internal WallConnection WallLeft;
		internal WallConnection WallRight;
		internal bool Testing;
		internal bool Changed;
		internal WallConnection WallBottom;
		Vector3 LastPosition;
		int Offset;
		string mResName;
		EventHandler mOnTested ;
		private bool mTop;

		internal event EventHandler OnTested
		{
			add
			{
				mOnTested += value;
			}
			remove
			{
				mOnTested -= value;
			}
		}

		public void Initiate(string resName, int offset, bool top)
		{
			mResName = resName;
			Offset = offset;
			mTop = top;
			WallBottom = new WallConnection(this, top);
			WallTop = new WallConnection(this, top);
			WallLeft = new WallConnection(this, top);
			WallRight = new WallConnection(this, top);
		}

		public bool IsTopConnected()
		{
			return WallTop.node != null;
		}

		public bool IsBottomConnected()
		{
			return WallBottom.node != null;
		}

		public bool IsLeftConnected()
		{
			return WallLeft.node != null;
		}

		public bool IsRightConnected()
		{
			return WallRight.node != null;
		}

		/// <summary>
		/// Returns 0–4; for example, a piece linked above and to the left gives 2.
		/// </summary>
		public int GetConnectedCount()
		{
			int ret = 0;
			if (IsTopConnected())
				++ret;
			if (IsBottomConnected())
				++ret;
			if (IsLeftConnected())
				++ret;
			if (IsRightConnected())
				++ret;
			return ret;
		}

		// Update is called once per frame
		void Update()
		{
			// CollisionTest sets Testing to true, so after the first test this only retests while
			// Changed is true.
			if (Changed || !Testing)
				CollisionTest();
		}

		protected override void OnEnableInternal()
		{
			if (!Testing)
				CollisionTest();
		}

		protected override void OnDestoryInternal()
		{
			// Initiate creates all four connections together, so a non-null WallTop means the
			// other three exist too.
			if (WallTop != null)
			{
				WallTop.RemoveConnection();
				WallBottom.RemoveConnection();
				WallLeft.RemoveConnection();
				WallRight.RemoveConnection();
			}
			Changed = false;
			Testing = false;
		}

		protected override void OnResLoaded(GameObject go)
		{
			base.OnResLoaded(go);
			UnityEngine.Object res = App.Resource.LoadRes(mResName);
			// Each side gets its own prefab instance, parented to the owner and rotated to face
			// its direction; only the left side keeps the identity rotation.
			WallTop.Initiate(GameObject.Instantiate(res) as GameObject, Owner.gameObject, Quaternion.Euler(-90f, 90f, 0f));
			WallBottom.Initiate(GameObject.Instantiate(res) as GameObject, Owner.gameObject, Quaternion.Euler(-90f, -90f, 0f));
			WallLeft.Initiate(GameObject.Instantiate(res) as GameObject, Owner.gameObject, Quaternion.identity);
			WallRight.Initiate(GameObject.Instantiate(res) as GameObject, Owner.gameObject, Quaternion.Euler(-90f, 180f, 0f));
		}

		internal void FireOnTested()
		{
			// Subscribers receive this component as the sender and null event args.
			if (mOnTested != null)
				mOnTested(this, null);
		}

		private ConnectionComp GetWallComp(LogicObj host)
		{
			return host.GetComp(CompID) as ConnectionComp;
		}

		private void CollisionTest()
		{
			Testing = true;
			// Position is compared exactly, so any movement at all triggers a full rescan, and a
			// stationary piece costs nothing per frame.
			if (Owner.transform.position == LastPosition)
				return;
			LastPosition = Owner.transform.position;
			// Old links are dropped before the rescan so a moved piece does not keep neighbours it
			// has left.
			WallTop.RemoveConnection();
			WallBottom.RemoveConnection();
			WallLeft.RemoveConnection();
			WallRight.RemoveConnection();
			Vector3 pos = Owner.Pos;
			List<LogicObj> buildings = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.RES);
			foreach (LogicObj host in buildings)
			{
				if (host.gameObject == Owner.gameObject || host.GetComp(CompID) == null)
					continue;
				Vector3 position = host.Pos;
				// The match is an exact float equality, so pieces must sit on the Offset grid.
				// Example: Offset 2, this piece at (4, y, 6), host at (2, y, 6). The host is on
				// the −x side, so with mTop false our left side binds to the host's right side.
				if (position.x == pos.x - Offset && position.z == pos.z)
				{
					if (mTop)
						WallBottom.AddConnection(GetWallComp(host).WallTop);
					else
						WallLeft.AddConnection(GetWallComp(host).WallRight);
				}
				if (position.x == pos.x + Offset && position.z == pos.z)
				{
					if (mTop)
						WallTop.AddConnection(GetWallComp(host).WallBottom);
					else
						WallRight.AddConnection(GetWallComp(host).WallLeft);
				}
				if (position.x == pos.x && position.z == pos.z - Offset)
				{
					// For top pieces the z axis maps to right/left instead of bottom/top, which
					// rotates the side naming by a quarter turn relative to x.
					if (mTop)
						WallRight.AddConnection(GetWallComp(host).WallLeft);
					else
						WallBottom.AddConnection(GetWallComp(host).WallTop);
				}
				if (position.x == pos.x && position.z == pos.z + Offset)
				{
					if (mTop)
						WallLeft.AddConnection(GetWallComp(host).WallRight);
					else
						WallTop.AddConnection(GetWallComp(host).WallBottom);
				}
			}
		}
	}
}
