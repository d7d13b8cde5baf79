/*
 * Idle state that only logs on Enter. Exit and Update are empty, so holding this state adds no
 * per-frame work and shows no UI.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.RemoteBuilding
{
    /// <summary>
    /// 远征地图建筑的正常iddle状态
    /// </summary>
    public class RemoteBuildingNormalState : LogicObjState
    {
        public RemoteBuildingNormalState(int stateType, LogicObjStateMgr fsm) : base(stateType, fsm)
        {
        }

        public override void Enter()
        {
            Logger.Log("remote building normal state");
        }

        public override void Exit()
        {
        }

        public override void Update()
        {
        }
    }
}
