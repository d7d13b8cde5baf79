/*
 * Settings bundle for normal and battle camera modes. BattleObserveCamAI.Active requires this type
 * and copies refScale, refSightPos, refRotation, refScale2 and refSightDistance2 into the
 * GameCamera.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    class NormalCamAIParam : CameraAIParam
    {
        public float refSightDistance;      //  默认视线
        public float refScale;              //  默认缩放
        public float downOffsetEdge;

        /// <summary>
        /// This value, not refSightDistance, is copied into GameCamera.m_RefSightDistance.
        /// </summary>
        public float refSightDistance2 = 10000;
        public float refScale2 = 0.3f;
        /// <summary>
        /// BattleObserveCamAI sets its upper sight-height limit to refSightPos.y plus 1; above that
        /// limit the sight point is pulled back down.
        /// </summary>
        public Vector3 refSightPos = Vector3.zero;
        public Quaternion refRotation = Quaternion.identity;

        public float screenLowAngle = 0.04f;
        public float screenHighdAngle = 1.5f;
        public float canRotateSpotAngle = -0.01f;
        public float sightVerticalRatio = 30f;

        public bool isBattle = true;

        /// <summary>
        /// Settings of NormalCamAI and FPSCameraAI; refSightPos and refRotation are the camera's
        /// start position and rotation.
        /// </summary>
        public float nearClip;
        public float farClip;
        public float CamRotate;
        public bool CamInputBlock;
        public float ViewSenMul = 1f;
        public float VisualCenter;
        public float ZoomSpeed;
        public float ViewSensitivity = 1f;
        public float CameraSpeed = 0.04f;
        public float SlightViewSensitivity = 0.1f;
        public float TouchFollowSpeed;
        public bool CamAutoMove;
        public bool Crusade;
        public float updateInterval;
        public float fov = 60f;
    }
}
