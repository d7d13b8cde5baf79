/*
 * Drops a projectile onto the target. For a skyFall skill, GetWeaponStartPosition puts the start
 * directly above the target at Height. The height then falls linearly to zero as the rate goes
 * from 0 to 1.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2
{
    class SkyFallWeapon : WeaponUpdator
    {
        float startX;
        float startZ;
        float startY;
        float endX;
        float endZ;

        public static float Height = 5;

        public override void InitiateInternal(bool fromPool)
        {
            endX = Action.TargetWorldX;
            endZ = Action.TargetWorldZ;
            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(Action.Config.ID);
            Vector3 startPos = GetWeaponStartPosition(Action, skillConf);
            startX = startPos.x;
            startY = startPos.y;
            startZ = startPos.z;
        }

        public override Vector3 UpdatePosition()
        {
            float ratio = Action.rate;
            float posX = startX + ratio * (endX - startX);
            float posZ = startZ + ratio * (endZ - startZ);
            // Example: startY 5 and rate 0.5 give a height of 2.5. The rate is not clamped.
            float posY = startY * (1 - ratio);
            return new Vector3(posX, posY, posZ);
        }

        public override Vector3 GetTargetPosition()
        {
            // Gives the ground point where the projectile lands, as an absolute position.
            return new Vector3(endX, 0, endZ);
        }

        public override Vector3 GetDirection()
        {
            // Returns a horizontal vector only; it is zero when the start sits directly over the
            // end.
            return new Vector3(endX - startX, 0, endZ - startZ);
        }
    }
}
