/*
 * Battle camera settings: a reference scale plus three look-at scale fractions, 0.33, 0.66 and 1.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    class BattleCamAIParam : CameraAIParam
    {
        public float refScale;
        public float localLookAtScaleByMin = 0.33f;
        public float localLookAtScaleByMid = 0.66f;
        public float localLookAtScaleByMax = 1f;
    }
}
