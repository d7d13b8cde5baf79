/*
 * Base for projectile flight paths. Initiate stores the weapon action and runs the subclass setup
 * as a fresh shot, with fromPool false. After that, UpdatePosition, GetTargetPosition and
 * GetDirection read from that action. The subclasses share GetWeaponStartPosition to work out the
 * launch point from the skill config and the attacker.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2
{
    public abstract class WeaponUpdator
    {
        /// <summary>
        /// 武器攻击行为
        /// </summary>
        internal VALRORIO.Actions.WeaponAction Action;

        public void Initiate(VALRORIO.Actions.WeaponAction action)
        {
            this.Action = action;

            InitiateInternal(false);
        }
        public abstract void InitiateInternal(bool fromPool);
        public abstract Vector3 UpdatePosition();
        public abstract Vector3 GetTargetPosition();
        public abstract Vector3 GetDirection();

        /// <summary>
        /// For straight, gravity and linking paths, each offset comes from the skill's lists at the
        /// attacker's current spell level. Index 0 is used when there is no current spell or the
        /// level is past the list's end, so each list needs at least one entry. SkyFall starts
        /// above the target at SkyFallWeapon.Height, and other path types return Vector3.zero.
        /// </summary>
        public static Vector3 GetWeaponStartPosition(VALRORIO.Actions.WeaponAction action, PBSkillConf skillConf)
        {
            if (skillConf.pathType == (int)WeaponComp.WeaponFlyPathType.straight || skillConf.pathType == (int)WeaponComp.WeaponFlyPathType.gravity || skillConf.pathType == (int)WeaponComp.WeaponFlyPathType.linking)
            {
                float startX = action.attacker.WorldX;
                float startY;
                float startZ = action.attacker.WorldZ;
                float startY2;
                if (null == action.attacker.CurrentSpell || action.attacker.CurrentSpell.Level >= skillConf.weaponStartPositionZs.Count)
                {
                    startY2 = skillConf.weaponStartPositionZs[0];
                }
                else
                {
                    startY2 = skillConf.weaponStartPositionZs[action.attacker.CurrentSpell.Level];
                }
                float startZ2;
                if (null == action.attacker.CurrentSpell || action.attacker.CurrentSpell.Level >= skillConf.weaponStartPositionXs.Count)
                {
                    startZ2 = skillConf.weaponStartPositionXs[0];
                }
                else
                {
                    startZ2 = skillConf.weaponStartPositionXs[action.attacker.CurrentSpell.Level];
                }
                float startY3;
                if (null == action.attacker.CurrentSpell || action.attacker.CurrentSpell.Level >= skillConf.weaponStartPositionYs.Count)
                {
                    startY3 = skillConf.weaponStartPositionYs[0];
                }
                else
                {
                    startY3 = skillConf.weaponStartPositionYs[action.attacker.CurrentSpell.Level];
                }

                LogicObj obj = App.CurGame.LogicSceneMgr.GetLogicObjectByWarrior(action.attacker);
                if (null != obj && null != obj.GameObj)
                {
                    // The weaponStartPositionZs entry is the local X, the Ys entry the local Y and
                    // the Xs entry the local Z. TransformPoint applies the model's position,
                    // rotation and scale.
                    Vector3 offset = new Vector3(startY2, startY3, startZ2);
                    Vector3 worldOffset = obj.GameObj.transform.TransformPoint(offset);
                    startX = worldOffset.x;
                    startZ = worldOffset.z;
                    startY = worldOffset.y;
                }
                else
                {
                    // Without a scene object the offset is applied by hand. The Xs entry is added
                    // to X when facing left and subtracted otherwise, the Zs entry is added to Z,
                    // and the Ys entry gives the height directly. Example: an attacker at X 3, Z 2
                    // facing right, with Xs 0.5, Zs 0.1 and Ys 1, gives (2.5, 1, 2.1).
                    float offsetX = startX;
                    if (action.attacker.FacingLeft)
                    {
                        offsetX += startZ2;
                    }
                    else
                    {
                        offsetX += -startZ2;
                    }
                    startX = offsetX;
                    startZ += startY2;
                    startY = startY3;
                }
                return new Vector3(startX, startY, startZ);
            }
            else if(skillConf.pathType == (int)WeaponComp.WeaponFlyPathType.skyFall)
            {
                return new Vector3(action.TargetWorldX, SkyFallWeapon.Height, action.TargetWorldZ);
            }
            return Vector3.zero;
        }
    }
}
