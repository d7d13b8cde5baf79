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
			LogicObjComp comp = logicObj.GetComp(CompsID.AVATARMODEL);
			if(comp != null)
				comp.enabled = true;
			
			comp = logicObj.GetComp(CompsID.AVATARPATH);
			if(comp != null)
				comp.enabled = true;
		}
		
		public override void Exit()
        {
            LogicObjComp comp = logicObj.GetComp(CompsID.AVATARMODEL);
			if(comp != null)
				comp.enabled = false;
			
			comp = logicObj.GetComp(CompsID.AVATARPATH);
			if(comp != null)
				comp.enabled = false;
		}
		
	}
}
