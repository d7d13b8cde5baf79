using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    class NormalCamAIParam : CameraAIParam
    {
        public float refSightDistance;      //  默认视线
        public float refScale;              //  默认缩放
        public float downOffsetEdge;

        /// <summary>
        /// These defaults are copied into GameCamera by BattleObserveCamAI.Active.
        /// refSightDistance2 is used as the sight distance.
        /// </summary>
        public float refSightDistance2 = 10000;
        public float refScale2 = 0.3f;
        public Vector3 refSightPos = Vector3.zero;
        public Quaternion refRotation = Quaternion.identity;

        public float screenLowAngle = 0.04f;
        public float screenHighdAngle = 1.5f;
        public float canRotateSpotAngle = -0.01f;
        public float sightVerticalRatio = 30f;

        public bool isBattle = true;
    }
}
