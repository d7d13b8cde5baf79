/*
 * Building state for a running timer. On entering it enables the countdown component (MessageBox
 * id) and the HP bar component only when time remains; on exit it disables the countdown again.
 */
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.LogicObjs.Building
{
    /// <summary>
    /// buildings are counting down
    /// </summary>
    public class SampleBuildingCountdownState : LogicObjState
    {
        public SampleBuildingCountdownState(int objState, LogicObjStateMgr parent)
            : base(objState, parent)
        {

        }

        public override void Enter()
        {
            SampleBuildingDataComp data = StateMgr.Target.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
            // With no time left nothing is enabled. Exit still disables MessageBox and never
            // touches HPBar.
            if (data.ServerBuilding.timeLeft <= 0)
                return;

            StateMgr.Target.EnableComp(LogicObjCompID.MessageBox, true);
            StateMgr.Target.EnableComp(LogicObjCompID.HPBar, true);
        }

        public override void Exit()
        {
            StateMgr.Target.EnableComp(LogicObjCompID.MessageBox, false);
        }
    }
}
