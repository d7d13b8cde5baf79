/*
 * Drives an avatar to a building using the Seeker and AvatarAI components, which are added on the
 * first Enter and reused after that. SearchPath aims at a point near the building's front and
 * records the building's position. When a path ends, Update searches again if the building has
 * moved. Otherwise it gives the fade-out state a point beside the building, changes to WANDER and
 * sends ArriveHomeEvent. Pause and Resume stop and restart path following.
 */
using UnityEngine;
using Pathfinding;
using Assets.Scripts.GameLogic.LogicObjs.Avatar;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
	public class AvatarFollowBuildingState : LogicObjState
	{
		AvatarAI aiComp;
		GameObject destination;
		int destinationLOID;
		long destinationServerId;
        Vector3 prevDestinationPos;
        Vector3 destinationPos;

		public AvatarFollowBuildingState(LogicObjStateMgr mgr,int desLogicObj, long desServerId) : base(LogicObjStateID.WONDER_HERO_FADEIN,mgr)
		{
		    destinationServerId = desServerId;
            destinationLOID = desLogicObj;
		}
		
		public override void Enter()
		{
			if(null == aiComp)
			{
				StateMgr.Target.GameObj.AddComponent<Seeker>();
				
				aiComp = StateMgr.Target.GameObj.AddComponent<AvatarAI>();
				aiComp.follower.gameObject = StateMgr.Target.GameObj;
			}
			aiComp.enabled = true;

		    // Enter expects the building to be present under destinationServerId; its GameObject
		    // becomes the destination.
		    LogicObj building = App.CurGame.LogicSceneMgr.GetObjByServerId(destinationServerId);
		    destination = building.GameObj;
			
			StateMgr.Target.GameObj.animation.Play("walk");
			StateMgr.Target.GameObj.animation.wrapMode = WrapMode.Loop;
			
			this.SearchPath();
		}
		
		public override void Update()
		{
			if(null == StateMgr.Target.GameObj)
				return;
			
			if(aiComp.enabled && aiComp.follower.pathEnd && aiComp.isReadyToSearchPath)
			{
                if (this.prevDestinationPos != destination.transform.position)
				{
					this.SearchPath();
				}
				else
				{
					AvatarFadeOutState state = StateMgr.Target.GetState(LogicObjStateID.WANDER) as AvatarFadeOutState;
					// destination is set before ChangeToState because AvatarFadeOutState reads it
					// in Enter to build its path.
					if(state != null)
					    state.destination = destinationPos;
					StateMgr.ChangeToState(LogicObjStateID.WANDER); 
					
					App.CurGame.EventMgr.SendEvent (new GameEvent.ArriveHomeEvent ( destinationLOID, destinationServerId ) );
				}
			}
		}
		
		public void Pause()
		{
			aiComp.enabled = false;
		}
		
		public void Resume()
		{
			aiComp.enabled = true;
			StateMgr.Target.GameObj.animation.Play("walk");
			SearchPath();
		}
		
		void  SearchPath()
		{
            prevDestinationPos = destination.transform.position;

			Bounds bounds = destination.collider.bounds;
			Vector3 size = bounds.size;//建筑的范围
            // Example: a collider 10 wide and 8 deep gives a path target 3.6 units ahead along z,
            // inside the 4-unit half-depth. The fade-out point is 1.5 units to the side along x.
            Vector3 front = prevDestinationPos + new Vector3(0, 0, size.z * 0.45f);//z轴是前方
            destinationPos = prevDestinationPos + new Vector3(size.x*0.15f, 0, 0);

			aiComp.SearchPath(front);
		}

        public override void Exit()
        {
            aiComp.enabled = false;
        }
	}
}
