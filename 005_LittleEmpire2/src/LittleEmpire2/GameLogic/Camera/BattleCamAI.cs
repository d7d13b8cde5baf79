/*
 * Battle camera AI registered under a caller-supplied id whose Active, LateUpdate and UpdateCamera
 * are empty, so it leaves the camera where it is.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    /// <summary>
    /// 战斗镜头
    /// </summary>
    class BattleCamAI : CameraAI
    {
        public BattleCamAI(int camId, GameCamera gameCamera)
            : base(camId, gameCamera)
        {
        }

        public override void Active(CameraAIParam param)
        {
        }

        public override void LateUpdate()
        {
        }

        public void UpdateCamera()
        {
        }
    }
}
