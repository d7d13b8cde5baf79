/*
 * On entry, the idle state reads the building's data component. If the server still reports time
 * left, it passes construction and upgrades to the countdown state and production to the produce
 * state.
 */
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// The building stands idle. A building the server reports as busy goes on to the state that
    /// shows its work.
    /// </summary>
    public class SampleBuildingNormalState : LogicObjState
    {
        public SampleBuildingNormalState(int stateId, LogicObjStateMgr fsm)
            : base(stateId, fsm)
        {
        }

        public override void Enter()
        {
            SampleBuildingDataComp data = StateMgr.Target.GetComp<SampleBuildingDataComp>(LogicObjCompID.Navi);
            // A building still being placed has no ServerBuilding, and a building with no time
            // left counts as idle whatever its status, so both stay here.
            if (data == null || data.ServerBuilding == null || data.ServerBuilding.timeLeft <= 0)
                return;

            // Any other status leaves the building in this state.
            switch (data.ServerBuilding.status)
            {
                case BuildingState.BUILDING_STATUS_CONSTRUCTING:
                case BuildingState.BUILDING_STATUS_UPGRADING:
                    StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_COUNTDOWN);
                    break;
                case BuildingState.BUILDING_STATUS_PRODUCING:
                    StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_PRODUCE);
                    break;
            }
        }
    }
}
