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
    /// <summary>
    /// A battle state whose input is handled by TestBattleOperation.
    /// </summary>
    public class NewBattleState : GameState
    {
        public NewBattleState(int nID) : base(nID)
        {
        }

        public override void Enter(GameStateParam param)
        {
            Logger.Log( "NewBattle State Begin..." );
        
            OperationMgr opMgr = new TestBattleOperation();
            GameApp.GetInstance().m_logicManager.SetOpMgr(opMgr);

            this.InitCam();

            GameApp.s_instance.m_uiRoot.Active(UIFrameMgr.UI_FRAME_ID_NewBattle);
        }

        /// <summary>
        /// Needs a scene object named "Main Camera", because GameObject.Find returns null
        /// otherwise. The camera AI targets the camera's current local pose and clip planes, so the
        /// view does not jump when it is activated.
        /// </summary>
        private void InitCam()
        {
            GameObject gameObject = GameObject.Find("Main Camera");
            GameApp.GetInstance().m_logicManager.m_CameraMgr.m_Camera = gameObject.GetComponent<UnityEngine.Camera>();
            NormalCamAIParam cam = new NormalCamAIParam();
            cam.m_targetLocalPos = gameObject.transform.localPosition;
            cam.m_targetLocalRot = gameObject.transform.localRotation;
            cam.m_nearClipPlane = GameApp.GetInstance().m_logicManager.m_CameraMgr.m_Camera.nearClipPlane;
            cam.m_farClipPlane = GameApp.GetInstance().m_logicManager.m_CameraMgr.m_Camera.farClipPlane;
            GameApp.GetInstance().m_logicManager.m_CameraMgr.ActiveCameraAI((int)CConstant.BattleCameraID.NormalCameraID, cam);
            GameApp.GetInstance().m_logicManager.m_CameraMgr.UpdateCameraAI((int)CConstant.BattleCameraID.NormalCameraID, cam);
        }

        public override void Update()
        {

        }
         
        public override void Exit()
        {
            // The frame is deactivated with false, matching the other states' Exit.
            GameApp.GetInstance().m_uiRoot.DeActive(UIFrameMgr.UI_FRAME_ID_NewBattle, false);

        }

        public override void OnGUI()
        {
        }
    }
}
