using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.GameLogic.LogicObjs.Avatar
{
	/// <summary>
	/// Walks a game object along the points of a path at a fixed speed, turned to where it goes.
	/// Its owner calls OnEnable, OnPathComplete with the points and Update every frame.
	/// </summary>
	public class PathFollower
	{
		public GameObject gameObject;

		/// <summary>Units per second.</summary>
		public float speed = 1f;

		public GameObject Leader;

		List<Vector3> mPath;

		int mIndex;

		bool mEnabled;

		/// <summary>True when there is no path to walk, or its last point is reached.</summary>
		public bool pathEnd
		{
			get { return mPath == null || mIndex >= mPath.Count; }
		}

		public bool isFollowing
		{
			get { return mEnabled && !pathEnd; }
		}

		public void OnEnable()
		{
			mEnabled = true;
		}

		public void OnDisable()
		{
			mEnabled = false;
		}

		public void OnPathComplete(List<Vector3> path)
		{
			mPath = path;
			mIndex = 0;
		}

		public Vector3 GetFeetPosition()
		{
			return gameObject.transform.position;
		}

		public void Update()
		{
			if (!isFollowing || gameObject == null)
				return;

			Vector3 pos = gameObject.transform.position;
			Vector3 target = mPath[mIndex];
			target.y = pos.y;
			float step = speed * Time.deltaTime;
			Vector3 dir = target - pos;
			if (dir.magnitude <= step)
			{
				gameObject.transform.position = target;
				mIndex++;
				return;
			}
			gameObject.transform.rotation = Quaternion.LookRotation(dir);
			gameObject.transform.position = pos + dir.normalized * step;
		}
	}
}
