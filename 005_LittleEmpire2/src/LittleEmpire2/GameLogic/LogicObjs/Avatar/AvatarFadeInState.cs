/*
 * Fades an avatar in at a building. Enter places it one unit above the building found by server
 * id, starts a looping walk, and switches its materials to a transparent shader at alpha 0. Update
 * raises alpha while moving the avatar forward along z and puts the saved shader back once alpha
 * reaches 1. It then waits startDelay before changing to StateIdle.
 */
using UnityEngine;
using Assets.Scripts.GameLogic;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
	public class AvatarFadeInState : LogicObjState
	{
		private readonly long avatarServerId;
		private readonly float staryDelay;
	    private readonly float speed;
		private SkinnedMeshRenderer meshRenderer;
	    private MaterialModifier materialModifier;
        private Shader oldShader;

		private float driveDuration;
		
	    private float currentHA;
		
		public int StateIdle = LogicObjStateID.WONDER_HERO_FADEIN;
		/// <summary>
		/// Registers under HARVESTER_ATTACK. StateIdle defaults to WONDER_HERO_FADEIN, the id
		/// AvatarFollowBuildingState registers under.
		/// </summary>
		public AvatarFadeInState(LogicObjStateMgr mgr, long serverAvatarId, float startDelay = 0,  float speed = 2.5f) : base (LogicObjStateID.HARVESTER_ATTACK,mgr)
		{
			avatarServerId = serverAvatarId;
			this.staryDelay = startDelay;
		    this.speed = speed;
		}
		
		public override void Enter()
		{
			LogicObj building = App.CurGame.LogicSceneMgr.GetObjByServerId(avatarServerId);
			if(building == null)
				return;
			
			StateMgr.Target.GameObj.transform.position = building.GameObj.transform.position + new Vector3(0,1,0); 

		    if (meshRenderer == null)
		    {
				meshRenderer = StateMgr.Target.GameObj.GetComponentInChildren<SkinnedMeshRenderer>();
				materialModifier = StateMgr.Target.GameObj.GetComponent<MaterialModifier>();
		    }

		    StateMgr.Target.GameObj.animation.Play("walk");
		    StateMgr.Target.GameObj.animation.wrapMode = WrapMode.Loop;

		    driveDuration = staryDelay;

            currentHA = 0;
			materialModifier.Execute(m=>
			{
                oldShader = m.shader;
			    m.shader = Shader.Find("Custom/BatchTransparentColor");
			    m.color = new Color(1, 1, 1, currentHA);
			});
		}
		
		public override void Update()
		{
			if(null == StateMgr.Target.GameObj || meshRenderer == null)
				return;
			
			if(currentHA < 1f)
			{
				// At 0.75 per second, alpha climbs from 0 to 1 in about 1.33 s. At the default
				// speed of 2.5, the avatar moves about 3.3 units along z in that time.
				currentHA += Time.deltaTime*0.75f;
				
				if(currentHA <1f)
				{
				    materialModifier.SetColor(new Color(1, 1, 1, currentHA));
				}
                else
			    {
                    // On the frame alpha reaches 1, the shader captured in Enter goes back on; the
                    // countdown only starts on the next frame.
                    materialModifier.SetShader(oldShader);
			    }

			    StateMgr.Target.GameObj.transform.position += new Vector3(0, 0, Time.deltaTime*speed);

				return;
			}
			
			// With the default startDelay of 0, the first countdown frame ends the state.
			driveDuration -= Time.deltaTime;
			if(driveDuration <= 0)
			{
				StateMgr.ChangeToState(StateIdle);
			}
		}
	}
}
