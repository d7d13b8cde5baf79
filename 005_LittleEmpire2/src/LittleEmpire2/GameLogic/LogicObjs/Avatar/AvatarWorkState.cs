/*
 * Plays a looping work animation on entry, then on every update places the avatar beside a
 * building and turns it to face it. The building is reached through the avatar's own data
 * component, and its width and height set the offset.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs.Building;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
    public class AvatarWorkState : LogicObjState
    {
        public AvatarWorkState(int stateType, LogicObjStateMgr ownerMgr)
            : base(stateType, ownerMgr)
        {
        }

        public override void Enter()
        {
            StateMgr.Target.GameObj.animation.Play("work");
            // Loop makes the work clip repeat instead of stopping after one pass.
            StateMgr.Target.GameObj.animation.wrapMode = WrapMode.Loop;
        }

        public override void Update()
        {
            AvatarDataComp aComp = StateMgr.Target.GetComp(LogicObjCompID.Trans) as AvatarDataComp;
            Vector3 buildingPosition = aComp.avatarData.GameObj.transform.position;
            SampleBuildingDataComp bComp = aComp.avatarData.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            int w = bComp.width;  // 建筑物宽度
            int h = bComp.height;  // 建筑物高度
            // w and h are ints, so halves round down: for w=3, h=5 the avatar stands at building x
            // minus 2 and building z plus 3.
            StateMgr.Target.GameObj.transform.position = new Vector3(buildingPosition.x - w / 2 - 1, buildingPosition.y, buildingPosition.z + h / 2 + 1);
            StateMgr.Target.GameObj.transform.rotation = Quaternion.Euler(0, 90, 0);  // 让人面对着建筑物
        }

        public override void Exit()
        {
        }
    }
}
