/*
 * Ties an avatar's Euler and TrailRender components to this state. Enter enables both, Exit
 * disables both, and a component the target lacks is skipped.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
    /// <summary>
    /// 战斗时
    /// </summary>
	public class AvatarAttackState : LogicObjState
	{
		public AvatarAttackState(int mId, LogicObjStateMgr mgr) : base(mId, mgr)
		{
			
		}
		
		public override void Enter()
		{
			// comp is reused for both lookups; each null check guards only the component just
			// fetched.
			LogicObjComp comp = StateMgr.Target.GetComp(LogicObjCompID.Euler);
			if(comp != null)
				comp.enabled = true;
			
			comp = StateMgr.Target.GetComp(LogicObjCompID.TrailRender);
			if(comp != null)
				comp.enabled = true;
		}
		
		public override void Exit()
        {
            LogicObjComp comp = StateMgr.Target.GetComp(LogicObjCompID.Euler);
			if(comp != null)
				comp.enabled = false;
			
			comp = StateMgr.Target.GetComp(LogicObjCompID.TrailRender);
			if(comp != null)
				comp.enabled = false;
		}
		
	}
}
