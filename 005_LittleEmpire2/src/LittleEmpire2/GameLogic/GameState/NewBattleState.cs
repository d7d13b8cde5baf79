/*
 * Sets up a battle scene. Enter installs a TestBattleOperation as the scene's operation manager,
 * binds the scene object named "Main Camera" to the game camera with a path camera AI seeded from
 * that object's current transform and clip planes, and shows the battle main frame, which Exit
 * hides again.
 */
using LittleEmpire2.Base.ResMgr;
using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.GameState
{
    public class NewBattleState : GameState
    {
        public NewBattleState(int nID) : base(nID)
        {
        }

        public override void Enter(GameStateParam param)
        {
            Logger.Log( "NewBattle State Begin..." );
        
            OperationMgr opMgr = new TestBattleOperation();
            App.CurGame.LogicSceneMgr.SetOpMgr(opMgr);

            this.InitCam();

            App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);
        }

        /// <summary>
        /// Requires an object named "Main Camera" in the scene, because GameObject.Find returns
        /// null otherwise and the following lines use the result directly. The same param both
        /// activates and updates the PATH AI, so the camera starts from its current local pose.
        /// </summary>
        private void InitCam()
        {
            GameObject gameObject = GameObject.Find("Main Camera");
            App.CurGame.LogicSceneMgr.GameCamera.camera = gameObject.GetComponent<UnityEngine.Camera>();
            NormalCamAIParam cam = new NormalCamAIParam();
            cam.refSightPos = gameObject.transform.localPosition;
            cam.refRotation = gameObject.transform.localRotation;
            cam.nearClip = App.CurGame.LogicSceneMgr.GameCamera.camera.nearClipPlane;
            cam.farClip = App.CurGame.LogicSceneMgr.GameCamera.camera.farClipPlane;
            App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI((int)CamAID.PATH, cam);
            App.CurGame.LogicSceneMgr.GameCamera.UpdateCameraAI((int)CamAID.PATH, cam);
        }

        public override void Update()
        {

        }
         
        public override void Exit()
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BATTLE_MAIN_FRAME, false);

        }

        public override void OnGUI()
        {
        }
    }
}
