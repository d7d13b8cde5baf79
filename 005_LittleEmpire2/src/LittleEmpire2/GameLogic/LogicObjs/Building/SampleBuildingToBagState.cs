/*
 * Holds a building while it sits in the bag. Entering disables the logic object. Leaving enables
 * it again and moves it to a free position found by the scene manager.
 */
namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    using LittleEmpire2.GameLogic.LogicObjs;

    /// <summary>
    /// 建筑回包裹状态
    /// </summary>
    public class SampleBuildingToBagState : LogicObjState
    {
        /// <summary>
        /// 初始化建筑放入状态的构造函数
        /// </summary>
        /// <param name="stateId">状态ID</param>
        /// <param name="fsmId">状态机ID</param>
        public SampleBuildingToBagState(int stateId, LogicObjStateMgr fsmId)
            : base(stateId, fsmId)
        {
        }

        /// <summary>
        /// 进入状态时的函数
        /// </summary>
        public override void Enter()
        {
            StateMgr.Target.enabled = false;
        }

        /// <summary>
        /// 离开状态的函数
        /// </summary>
        public override void Exit()
        {
            StateMgr.Target.enabled = true;
            // The building returns at whatever free spot FindFreeBuildingPos picks, not where it
            // stood before.
            StateMgr.Target.GameObj.transform.position = App.CurGame.LogicSceneMgr.FindFreeBuildingPos(StateMgr.Target);
        }
    }
}
