/*
 * Walks an avatar toward destination while fading it out, then destroys its logic object. Enter
 * builds a fresh PathFollower with destination as its only waypoint, so destination must be set
 * before the state is entered. Update advances the follower every frame and destroys the object
 * once the path ends or alpha reaches 0.
 */
using UnityEngine;
using System.Collections.Generic;
using Assets.Scripts.GameLogic.LogicObjs.Avatar;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
	public class AvatarFadeOutState : LogicObjState
	{
        public Vector3 destination;

        private PathFollower pathFollower;
		private SkinnedMeshRenderer meshRenderer;
		private MaterialModifier modifier;

		private float driveDuration;
		private float currentHA = 0;

		public AvatarFadeOutState(LogicObjStateMgr mgr) : base (LogicObjStateID.WANDER,mgr)
		{
		}
		
		public override void Enter()
		{
			if(meshRenderer == null)
			{
				meshRenderer = StateMgr.Target.GameObj.GetComponentInChildren<SkinnedMeshRenderer>();
				modifier     = StateMgr.Target.GameObj.GetComponent<MaterialModifier>();
			}

		    pathFollower = new PathFollower();
		    pathFollower.gameObject = StateMgr.Target.GameObj;
		    pathFollower.speed = 2.5f;
		    pathFollower.OnEnable();
            List<Vector3> wayPoints = new System.Collections.Generic.List<Vector3>();
		    wayPoints.Add(destination);
		    pathFollower.OnPathComplete(wayPoints);
		    driveDuration = 0.5f;
			// Alpha starts at 1, so Update first spends driveDuration (0.5 s) fully opaque. It
			// then switches to the transparent shader at alpha 0.99.
			currentHA = 1;
		}
		
		public override void Update()
		{
			if(null == StateMgr.Target.GameObj)
				return;

		    pathFollower.Update();
			if(currentHA < 1f)
			{
				// At 2 per second, alpha falls from 0.99 to 0 in about 0.5 s, so the fade ends
				// roughly 1 s after Enter unless the path ends first.
				currentHA -= Time.deltaTime*2;
				
				if(currentHA >= 0)
				{
					modifier.SetColor(new Color(1,1,1, currentHA));
				}
			}
			else
			{
			    if (driveDuration <= 0.0f)
			    {
			        currentHA = 0.99f;
			        modifier.Execute(m => {
			            m.shader = Shader.Find("Custom/BatchTransparentColor");
			            m.color = new Color(1, 1, 1, currentHA);
			        });
			    }
			    else
			    {
			        driveDuration -= Time.deltaTime;
			    }
			}

			if(pathFollower.pathEnd || currentHA <= 0.0f)
			{
				App.CurGame.LogicSceneMgr.DestroyLogicObj(StateMgr.Target.ID);
			}
		}
	}
}
