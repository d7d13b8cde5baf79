/*
 * Lets an avatar wander the building scene. It walks to random targets taken from the current
 * BuildingState and pauses about 2 s at each. Once more than leaveOut seconds have passed, it
 * changes to WONDER_HERO_FADEIN. Seeker and AvatarAI are added on the first Enter only. Animations
 * are played through the WanderWarriorComp registered under the Follower id.
 */
using UnityEngine;
using Pathfinding;
using Assets.Scripts.GameLogic.LogicObjs.Avatar;
using Assets.Scripts.GameLogic.LogicObjs.Component;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
	public class AvatarIdleState : LogicObjState
	{
		AvatarAI aiComp;
		float startTimer;
		float timer;
	    WanderWarriorComp wwarriorComp;

	    public float leaveOut = 0;
	    public bool isTransfered = true;

		public AvatarIdleState(int id, LogicObjStateMgr trans) : base(id, trans)
		{
		}

		public override void Enter()
		{
			if(null == aiComp)
			{
				StateMgr.Target.GameObj.AddComponent<Seeker>();

			    aiComp = StateMgr.Target.GameObj.AddComponent<AvatarAI>();
                aiComp.follower.gameObject = StateMgr.Target.GameObj;

			    // Only on first creation does an avatar with isTransfered set (the default) start
			    // at a random target. Outside a BuildingState it keeps its position.
			    if (isTransfered)
			    {
			        BuildingState buildingState = App.CurGame.GameStateMgr.CurrentState as BuildingState;
			        if (buildingState != null) aiComp.follower.gameObject.transform.position = buildingState.Pm.GetRandomTarget();
			    }
			}
            wwarriorComp = StateMgr.Target.GetComp(LogicObjCompID.Follower) as WanderWarriorComp;
            wwarriorComp.PlayAnimation("walk");
			aiComp.enabled = true;
			startTimer = 0;
		}

		public override void Update()
		{
			if(null == StateMgr.Target.GameObj)
				return;
			// With leaveOut at 0, startTimer never grows and 0 > 0 is false, so the avatar wanders
			// until another state is set.
			if (leaveOut > 0)
				startTimer += Time.deltaTime;

			if(aiComp.enabled && aiComp.follower.pathEnd && aiComp.isReadyToSearchPath)
			{
				// A timer of 0 marks the first frame of a pause, so idle is played once per pause.
				if(timer == 0)
			    {
                    wwarriorComp.PlayAnimation("idle");

				}
				timer += Time.deltaTime;

				if(timer > 2)
				{
                    wwarriorComp.PlayAnimation("walk");
				    if (startTimer > leaveOut)
				    {
				        StateMgr.ChangeToState(LogicObjStateID.WONDER_HERO_FADEIN); 
				    }
				    else
				    {
                        BuildingState buildingState = App.CurGame.GameStateMgr.CurrentState as BuildingState;
                        if (buildingState != null) aiComp.SearchPath(buildingState.Pm.GetRandomTarget());
				        timer = 0;
				    }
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

			wwarriorComp.PlayAnimation("idle");
			// Resume plays idle itself. Setting the timer to 0.1 skips the timer == 0 replay, and
			// the pause then ends after about 1.9 s more.
			timer = 0.1f;
		}

		public override void Exit()
		{
			aiComp.enabled = false;
		}
	}
}
