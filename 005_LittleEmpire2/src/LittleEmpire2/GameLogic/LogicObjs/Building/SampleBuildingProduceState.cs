/*
 * While producing, the countdown component is flagged for production and enabled; on exit it is
 * disabled and unflagged. Each Update checks the server's remaining time and moves to the
 * produce-complete state once it is zero or below.
 */
namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// The building produces: the countdown shows the production, and when the server's time has
    /// run out the building waits to be harvested.
    /// </summary>
    public class SampleBuildingProduceState : LogicObjState
    {
        public SampleBuildingProduceState(int stateId, LogicObjStateMgr fsm)
            : base(stateId, fsm)
        {
        }

        public override void Enter()
        {
            SampleBuildingCountDownComp countDown = StateMgr.Target.GetComp<SampleBuildingCountDownComp>(LogicObjCompID.MessageBox);
            countDown.InProduce = true;
            StateMgr.Target.EnableComp(LogicObjCompID.MessageBox, true);
        }

        public override void Exit()
        {
            StateMgr.Target.EnableComp(LogicObjCompID.MessageBox, false);
            // The flag is reset so the countdown component doesn't keep the production setting
            // after the building leaves this state.
            StateMgr.Target.GetComp<SampleBuildingCountDownComp>(LogicObjCompID.MessageBox).InProduce = false;
        }

        public override void Update()
        {
            SampleBuildingDataComp data = StateMgr.Target.GetComp<SampleBuildingDataComp>(LogicObjCompID.Navi);
            // Nothing here counts timeLeft down; the state only watches ServerBuilding for it, and
            // a null ServerBuilding never triggers the change.
            if (data.ServerBuilding != null && data.ServerBuilding.timeLeft <= 0)
            {
                StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_PRODUCE_COMPLETE);
            }
        }
    }
}
