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
            if (data == null || data.ServerBuilding == null || data.ServerBuilding.timeLeft <= 0)
                return;

            // The server's status: 1 constructing, 2 producing, 4 upgrading.
            switch (data.ServerBuilding.status)
            {
                case 1:
                case 4:
                    StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_COUNTDOWN);
                    break;
                case 2:
                    StateMgr.ChangeToState(LogicObjStateID.SAMPLE_BUILDING_PRODUCE);
                    break;
            }
        }
    }
}
