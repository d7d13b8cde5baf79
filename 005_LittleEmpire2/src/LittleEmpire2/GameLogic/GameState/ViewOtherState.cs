/*
 * Sets up the scene for visiting another user's city and tears it down again. Enter installs a
 * view-only operation manager, then sets up the main camera, then removes terrain objects up to
 * the visited city's level, then spawns that user's buildings, and finally opens the visit frame.
 * Terrain and buildings both read the invited-user record in the friends data system, so that
 * record must be filled before this state is entered. Exit closes the frames and clears the logic
 * scene.
 */
using System;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
namespace LittleEmpire2.GameLogic.GameState
{
	public class ViewOtherState : GameState
	{
		public ViewOtherState(int nSubStateCount) : base(nSubStateCount)
		{
		}
		public override void Enter(GameStateParam param)
		{
			Logger.Log("ViewOthers State Begin...");
			OperationMgr operationMgr = new OtherViewOperationMgr();
			App.CurGame.LogicSceneMgr.SetOpMgr(operationMgr);
			DataSysFriends dataSysFriends = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
			InitCam();
			// A null invited-user record or friends data system throws here.
			InitTerrain(dataSysFriends.pbInviteUser.cityLevel);
			InitBuilding();
			App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.VISIT_USER_MAIN_FRAME);
		}
		public override void Update()
		{
		}
		private LogicObj CreateRemoteBuilding(com.zenmera.highlordserver.proto.view.PBViewBuilding data)
		{
			// The server's centerY becomes the world z axis, and y is fixed at 0, so each building
			// is placed on the ground plane.
			UnityEngine.Vector3 vector = new UnityEngine.Vector3(data.centerX, 0f, data.centerY);
			bool isOutOfBounds = Math.Abs(vector.x) >= 23f || Math.Abs(vector.z) >= 23f;
			LogicObj logicObj = LogicObjFactory.CreateRemoteBuilding(LittleEmpire2.Base.Util.SysUtil.GenId(), vector, data.type, data.level, data);
			return logicObj;
		}
		private void InitBuilding()
		{
			DataSysFriends dataSysFriends = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
			// Creates one remote building per entry in the visited user's list, and each gets a
			// fresh id from GenId.
			foreach (com.zenmera.highlordserver.proto.view.PBViewBuilding current in dataSysFriends.pbInviteUser.buildings)
			{
				this.CreateRemoteBuilding(current);
			}
		}
		public void InitTerrain(int cityLevel)
		{
			// Runs for i from 1 to cityLevel inclusive. For example, cityLevel 3 destroys objects
			// named m1, m2 and m3 where they exist, and a level of 0 or less removes nothing.
			for (int i = 1; i < cityLevel + 1; i++)
			{
				UnityEngine.GameObject gameObject = UnityEngine.GameObject.Find("m" + i);
				if (gameObject != null)
				{
					UnityEngine.Object.Destroy(gameObject);
				}
			}
		}
		private void InitCam()
		{
			UnityEngine.GameObject gameObject = UnityEngine.GameObject.Find("Main Camera");
			UICamera uICamera = gameObject.AddComponent<UICamera>();
			int buildingMenuLayer = UnityEngine.LayerMask.NameToLayer("BuildingMenu");
			// Only the BuildingMenu layer's bit is set, so the added UICamera takes events from
			// objects on that layer alone.
			uICamera.eventReceiverMask = 1 << buildingMenuLayer;
			App.CurGame.LogicSceneMgr.GameCamera.camera = gameObject.GetComponent<UnityEngine.Camera>();
			NormalCamAIParam normalCamAIParam = new NormalCamAIParam();
			// The camera's current local pose and clip planes become the reference for the path
			// camera AI.
			normalCamAIParam.refSightPos = gameObject.transform.localPosition;
			normalCamAIParam.refRotation = gameObject.transform.localRotation;
			normalCamAIParam.nearClip = App.CurGame.LogicSceneMgr.GameCamera.camera.nearClipPlane;
			normalCamAIParam.farClip = App.CurGame.LogicSceneMgr.GameCamera.camera.farClipPlane;
			App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI(CamAID.PATH, normalCamAIParam);
			// After activating, runs one update with the same parameters.
			App.CurGame.LogicSceneMgr.GameCamera.UpdateCameraAI(CamAID.PATH, normalCamAIParam);
		}
		public override void Exit()
		{
			App.CurGame.GUIFrameMgr.DeActive(LittleEmpire2.GameLogic.UI.GUIFrameID.VISIT_USER_MAIN_FRAME, false);
			// After the visit frame is deactivated, any other open frames are closed and the logic
			// scene is cleared.
			App.CurGame.GUIFrameMgr.CloseAllActiveFrm();
			App.CurGame.LogicSceneMgr.Clear();
		}
	}
}
