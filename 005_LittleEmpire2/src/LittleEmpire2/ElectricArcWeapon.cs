/*
 * Moves an arc projectile in a straight line from a launch point to a point on the main target,
 * with progress given by the action's rate. InitiateInternal fixes the start and end once per
 * shot. When fromPool is true, the new segment begins at the previous end point, so successive
 * segments join. UpdatePosition interpolates between the stored points, and GetDirection always
 * reports world forward.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2
{
    class ElectricArcWeapon : WeaponUpdator
    {
        float startX;
        float startY;
        float startZ;
        float endX;
        float endY;
        float endZ;
        Vector3 lastPos;
        /// <summary>
        /// Serves as the start height of the segment; it comes from the launch position or from the
        /// previous endY.
        /// </summary>
        protected float finalHeight = 0.7f;
        Vector3 forward = Vector3.forward;

        public override void InitiateInternal(bool fromPool)
        {
            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(Action.Config.ID);
            if (null != skillConf)
            {
                // Reuses the previous shot's end point as the new start. endY is only replaced
                // further down, so finalHeight picks up the old value first.
                if (fromPool)
                {
                    finalHeight = endY;
                    startX = endX;
                    startZ = endZ;
                    endX = Action.TargetWorldX;
                    // A dead main target pins the end Z to the start Z, so the arc only travels
                    // along X.
                    if (null != Action.getMainTarget && Action.getMainTarget.IsDead)
                    {
                        endZ = startZ;
                    }
                    else
                    {
                        endZ = Action.TargetWorldZ;
                    }
                }
                else
                {
                    Vector3 startPos = GetWeaponStartPosition(Action, skillConf);
                    startX = startPos.x;
                    finalHeight = startPos.y;
                    startZ = startPos.z;
                    endX = Action.TargetWorldX;
                    if (null != Action.getMainTarget && Action.getMainTarget.IsDead)
                    {
                        endZ = startZ;
                    }
                    else
                    {
                        endZ = Action.TargetWorldZ;
                    }
                }
                // endY comes from the target's torso or head bone plus the warrior's chest or head
                // offset. If the warrior config, logic object, effect component or bone is
                // missing, endY keeps its previous value.
                if (null != Action.getMainTarget)
                {
                    PBWarriorConf warriorConf;
                    if (Action.getMainTarget.Config.isHero)
                    {
                        warriorConf = App.CurGame.ConfigManager.GetHeroConf(Action.getMainTarget.Config.ID, Action.getMainTarget.Config.upgrade);
                    }
                    else
                    {
                        warriorConf = App.CurGame.ConfigManager.GetWarriorConf(Action.getMainTarget.Config.ID, 0);
                    }
                    if (null != warriorConf)
                    {
                        LogicObj obj = App.CurGame.LogicSceneMgr.GetLogicObjectByWarrior(Action.getMainTarget);
                        if (null != obj)
                        {
                            EffectComp effectComp = obj.GetComp(LogicObjCompID.Buff) as EffectComp;
                            if(null != effectComp)
                            {
                                switch (skillConf.hitBone)
                                {
                                    case EffectComp.EffectPointType.Attack :
                                        Transform torso = effectComp.GetBoneTransformByType(EffectComp.EffectPointType.Attack);
                                        if (null != torso)
                                        {
                                            endY = torso.position.y + warriorConf.chestPositionY;
                                        }
                                        break;
                                    case EffectComp.EffectPointType.Head :
                                        Transform head = effectComp.GetBoneTransformByType(EffectComp.EffectPointType.Head);
                                        if (null != head)
                                        {
                                            endY = head.position.y + warriorConf.headPositionY;
                                        }
                                        break;
                                    // Any other hitBone aims the arc at ground level.
                                    default:
                                        endY = 0;
                                        break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a main target the arc ends on the ground.
                    endY = 0;
                }
            }
            else
            {
                Logger.LogError("no target skill for this weapon.");
            }
        }

        /// <summary>
        /// Interpolates all three axes linearly with the unclamped rate, so a rate above 1 carries
        /// the point past the end. Example: start (0, 1, 0), end (4, 2, 0) and rate 0.5 give (2,
        /// 1.5, 0).
        /// </summary>
        public override Vector3 UpdatePosition()
        {
            float ratio = Action.rate;
            float posX = startX + ratio * (endX - startX);
            float posZ = startZ + ratio * (endZ - startZ);
            float posY = finalHeight + ratio * (endY - finalHeight);
            return new Vector3(posX, posY, posZ);
        }

        public override Vector3 GetTargetPosition()
        {
            return new Vector3(endX, endY, endZ);
        }

        /// <summary>
        /// Returns a constant direction; the arc never turns to face its path.
        /// </summary>
        public override Vector3 GetDirection()
        {
            return forward;
        }
    }
}
