/*
 * Camera mode that rides behind a single body. On activation it takes the first UI-type logic
 * object as that body and applies the field of view and update interval from a NormalCamAIParam.
 * Each LateUpdate puts the camera 1.6 up and 1.8 behind the body, facing the body's forward.
 */
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;

namespace Assets.Scripts.GameLogic.Camera
{
    class FPSCameraAI : CameraAI
    {
        private Transform fpsBody;

        public FPSCameraAI(int type, GameCamera gameCamera) : base(type, gameCamera)
        {
        }

        public override void Active(CameraAIParam camParam)
        {
            gameCamera.isTouchMoveCamera = false;
            NormalCamAIParam aIParam = camParam as NormalCamAIParam;
            gameCamera.updateInterval = aIParam.updateInterval;
            gameCamera.minDistance = 0.01f;
            gameCamera.fieldOfView = aIParam.fov;

            List<LogicObj> objs = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.UI);
            fpsBody = objs[0].GameObj.transform;
        }

        public override void LateUpdate()
        {
            gameCamera.camera.transform.position = fpsBody.position + new Vector3(0f, 1.6f, 0f) + fpsBody.forward * -1.8f;
            gameCamera.camera.transform.forward = fpsBody.forward;
        }
    }
}
