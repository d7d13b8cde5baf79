/*
 * Shows a building's ground marker while it is being moved and turns render and projectile
 * components on for that time. CanBuild switches the marker between its buildable and blocked
 * looks, and Exit hides it.
 */
namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    using LittleEmpire2.GameLogic.LogicObjs;

    /// <summary>
    /// 建筑物变换中操作状态
    /// </summary>
    public class SampleBuildingTransformingState : LogicObjState
    {
        /// <summary>
        /// 数据组件
        /// </summary>
        private SampleBuildingDataComp mDataComp;

        /// <summary>
        /// 能否建造
        /// </summary>
        private bool mCanBuild;

        /// <summary>
        /// 初始化建筑变换状态的实例
        /// </summary>
        /// <param name="stateId">状态ID</param>
        /// <param name="fsmId">状态机ID</param>
        public SampleBuildingTransformingState(int stateId, LogicObjStateMgr fsmId)
            : base(stateId, fsmId)
        {
        }

        /// <summary>
        /// 能否建造
        /// </summary>
        public bool CanBuild
        {
            get
            {
                return this.mCanBuild;
            }

            // mDataComp is assigned in Enter, so setting this before Enter throws. ShowGround gets
            // 1 when building is allowed and 2 when it is not.
            set
            {
                this.mCanBuild = value;
                this.mDataComp.ShowGround(this.mCanBuild ? 1 : 2);
            }
        }

        /// <summary>
        /// 进入状态时的操作函数
        /// </summary>
        public override void Enter()
        {
            this.mDataComp = StateMgr.Target.GetComp((int)LogicObjCompID.Navi) as SampleBuildingDataComp;

            // The marker starts with the same look as CanBuild = true, though mCanBuild itself
            // keeps its default of false until set.
            this.mDataComp.ShowGround(1);

            StateMgr.Target.EnableComp((int)LogicObjCompID.Render, true);
            StateMgr.Target.EnableComp((int)LogicObjCompID.Projectile, true);
        }

        /// <summary>
        /// 离开状态时的操作函数
        /// </summary>
        public override void Exit()
        {
            this.mDataComp.HideGround();

            StateMgr.Target.EnableComp((int)LogicObjCompID.Render, false);
            StateMgr.Target.EnableComp((int)LogicObjCompID.Projectile, false);
        }
    }
}
