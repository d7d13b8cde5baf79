using UnityEngine;
using Pathfinding;

namespace Assets.Scripts.GameLogic.LogicObjs.Avatar
{
	/// <summary>
	/// AI for following paths.
	/// 
	/// This AI will follow a path and try to stick to it as close as possible.
	/// </summary>
	[RequireComponent(typeof(Seeker))]
	public class AvatarAI : MonoBehaviour
	{
		/// <summary>Seeker component</summary>
		protected Seeker seeker;
		
		/// <summary>Current path which is followed</summary>
		protected Path path;
		private PathFollower pathFollower1 = new PathFollower();

		public bool canSearch = true;
		/// <summary>
		/// Blocks a new request while one is pending; it is reset when a result arrives, even an
		/// error, and on enable.
		/// </summary>
		protected bool canSearchAgain = true;

		public PathFollower follower
		{
			get
			{
				return pathFollower1;
			}
		}

		public bool isPathFollowing
		{
			get
			{
				return pathFollower1.isFollowing;
			}
		}

		public bool isReadyToSearchPath
		{
			get
			{
				return canSearchAgain;
			}
		}

		public GameObject Leader
		{
			set { pathFollower1.Leader = value; }
			get { return pathFollower1.Leader; }
		}

		/// <summary>Update is called once per frame</summary>
		public virtual void Update()
		{
			pathFollower1.Update();
		}


		/// <summary>Initializes reference variables.\n
		/// If you override this function you should in most cases call base.Awake () at the start of it.
		/// </summary>
		protected virtual void Awake()
		{
			seeker = GetComponent<Seeker>();
		}
		/// <summary>Called when the component is enabled</summary>
		protected virtual void OnEnable()
		{
			pathFollower1.OnEnable();

			canSearchAgain = true;

			seeker.pathCallback += OnPathComplete;
		}
		
		/// <summary>Called when the component is disabled</summary>
		public void OnDisable()
		{
			pathFollower1.OnDisable();

			// Fail the pending request before unsubscribing, so the seeker does not keep working
			// on a path for a disabled agent.
			if (seeker != null && !seeker.IsDone())
				seeker.GetCurrentPath().Error();

			// Drop this agent's claim so the path can go back to the pool.
			if (path != null) path.Release(this);
			path = null;

			seeker.pathCallback -= OnPathComplete;
		}

		public void SearchPath(Vector3 targetPos)
		{
			if (canSearchAgain && canSearch)
			{
				canSearchAgain = false;
				// Paths start from the follower's feet position, not the transform origin.
				seeker.StartPath(pathFollower1.GetFeetPosition(), targetPos);
			}
		}
		
		/// <summary>
		/// Function for handling paths returned from seeker.
		/// </summary>
		public virtual void OnPathComplete(Path _p)
		{
			ABPath p = _p as ABPath;
			
			if (p == null) throw new System.Exception("This function only handles ABPaths, do not use special path types");
			
			// Claim before any release, so a reused pooled path is not freed while it is handed
			// over.
			canSearchAgain = true;
			
			//Claim the new path
			p.Claim(this);
			
			// Path couldn't be calculated
			if (p.error)
			{
				p.Release(this);
				return;
			}
			
			//Release the previous path (the new one could be the same, in that case this does nothing)
			if (path != null) path.Release(this);
			
			
			//Replace the old path
			path = p;
			
			// Make sure the path contains at least one point
			if (path == null || path.vectorPath == null || path.vectorPath.Count == 0) return;
			
			// Only paths with at least one point reach the follower.
			pathFollower1.OnPathComplete(path.vectorPath);
		}
	}
}
