/*
 * Shows a world-space speed-up help marker over a building while the state machine holds this
 * state. The marker is created hidden when the state is built. Enter moves it onto the target and
 * turns it toward the camera, Exit hides it and Release destroys it.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.LogicObjs.RemoteBuilding
{
    /// <summary>
    /// 远征地图建筑的加速状态
    /// </summary>
    public class RemoteBuildingNeedSpeedUpState : LogicObjState
    {
        GameObject helpSpeedUpUI;
        public RemoteBuildingNeedSpeedUpState(int stateType, LogicObjStateMgr fsm) : base(stateType, fsm)
        {
            if (null == helpSpeedUpUI)
            {
                helpSpeedUpUI = MonoBehaviour.Instantiate(App.Resource.LoadRes("HelpSpeedUpUI")) as GameObject;
                helpSpeedUpUI.SetActive(false);
            }
        }

        public override void Enter()
        {
            Logger.Log("remote building need speedup state");

            Vector3 pos = StateMgr.Target.GameObj.transform.position;
            // Tells the help speed-up frame which logic object the marker belongs to.
            HelpSpeedUpFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.HELP_SPEED_UP_FRAME) as HelpSpeedUpFrame;
            frame._logicObj = StateMgr.Target;
            helpSpeedUpUI.transform.position = pos;
            // Copying the camera's forward makes the marker face the view, but only at entry; it
            // is not re-aimed each frame.
            helpSpeedUpUI.transform.forward = App.CurGame.LogicSceneMgr.GameCamera.camera.transform.forward;
            helpSpeedUpUI.SetActive(true);
        }

        public override void Exit()
        {
            if (null != helpSpeedUpUI)
            {
                helpSpeedUpUI.SetActive(false);
            }
        }

        public override void Update()
        {
           
        }

        public override void Release()
        {
            if (null != helpSpeedUpUI)
            {
                MonoBehaviour.Destroy(helpSpeedUpUI);
                helpSpeedUpUI = null;
            }
        }
    }
}
