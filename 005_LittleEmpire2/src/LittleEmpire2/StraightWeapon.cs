/*
 * Moves a projectile in a straight line from a launch point to the main target, with progress
 * given by the action's rate. InitiateInternal fixes the start point and end height once per shot
 * and clears arrived. UpdatePosition refreshes the end X and Z on every call, so the shot tracks a
 * moving target, and then interpolates.
 */
using UnityEngine;
using System;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2
{
    // 直线型武器
    class StraightWeapon : WeaponUpdator
    {
        float startX;
        float startZ;
        float endX;
        /// <summary>
        /// Launch height; it stays 0.5 until a shot sets it.
        /// </summary>
        protected float startY = 0.5f;
        float endZ;
        float endY;
        bool arrived = false;

        public override void InitiateInternal(bool fromPool)
        {
            // Reset on every initiation, so each shot reports its end point once.
            arrived = false;
            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(Action.Config.ID);
            if (null != skillConf)
            {
                // A pooled shot starts where the previous one ended.
                if (fromPool)
                {
                    startY = endY;
                    startX = endX;
                    startZ = endZ;
                }
                else
                {
                    Vector3 startPos = GetWeaponStartPosition(Action, skillConf);
                    startX = startPos.x;
                    startY = startPos.y;
                    startZ = startPos.z;
                }

                if (null != Action.getMainTarget)
                {
                    // A dead target is aimed at a fixed height of 0.5, and a live one at its torso
                    // or head bone plus the warrior's chest or head offset.
                    if (Action.getMainTarget.IsDead)
                    {
                        endY = 0.5f;
                    }
                    else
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
                        // If the warrior config, logic object, effect component or bone is
                        // missing, endY keeps its value from the previous shot.
                        if (null != warriorConf)
                        {
                            LogicObj obj = App.CurGame.LogicSceneMgr.GetLogicObjectByWarrior(Action.getMainTarget);
                            if (null != obj)
                            {
                                EffectComp effectComp = obj.GetComp(LogicObjCompID.Buff) as EffectComp;
                                if (null != effectComp)
                                {
                                    if (skillConf.hitBone == EffectComp.EffectPointType.Attack)
                                    {
                                        Transform torso = effectComp.GetBoneTransformByType(EffectComp.EffectPointType.Attack);
                                        if (null != torso)
                                        {
                                            endY = torso.position.y + warriorConf.chestPositionY;
                                        }
                                    }
                                    else if (skillConf.hitBone == EffectComp.EffectPointType.Head)
                                    {
                                        Transform head = effectComp.GetBoneTransformByType(EffectComp.EffectPointType.Head);
                                        if (null != head)
                                        {
                                            endY = head.position.y + warriorConf.headPositionY;
                                        }
                                    }
                                    else
                                    {
                                        // Other hit bones, and shots with no main target, fly
                                        // level at the launch height.
                                        endY = startY;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    endY = startY;
                }
            }
            // Runs even without a skill config; in that case the start point and endY keep their
            // old values.
            UpdateWeaponEndPos();
        }

        void UpdateWeaponEndPos()
        {
            endX = Action.TargetWorldX;
            // A dead target pins the end Z to the start Z, so only X changes along the way.
            if (null != Action.getMainTarget && Action.getMainTarget.IsDead)
            {
                endZ = startZ;
            }
            else
            {
                endZ = Action.TargetWorldZ;
            }
        }

        public override Vector3 UpdatePosition()
        {
            UpdateWeaponEndPos();
            // Clamped to [0, 1] so the shot stops at the end point. Example: start (0, 1, 0), end
            // (10, 1.5, 4) and rate 0.25 give (2.5, 1.125, 1).
            float ratio = Action.rate;
            if (ratio > 1)
            {
                ratio = 1f;
            }
            else if (ratio < 0)
            {
                ratio = 0f;
            }

            float posX = startX + ratio * (endX - startX);
            float posZ = startZ + ratio * (endZ - startZ);
            float posY = startY + ratio * (endY - startY);
            return new Vector3(posX, posY, posZ);
        }

        /// <summary>
        /// Only the first call of a shot gives the real end point; later calls return
        /// Vector3.down, which callers can take as already arrived.
        /// </summary>
        public override Vector3 GetTargetPosition()
        {
            if(arrived)
            {
                return Vector3.down;
            }
            else
            {
                arrived = true;
                return new Vector3(endX, endY, endZ);
            }
        }

        public override Vector3 GetDirection()
        {
            // Not normalized: its length is the full start-to-end distance, measured to the end X
            // and Z from the last refresh.
            return new Vector3(endX - startX, endY - startY, endZ - startZ);
        }
    }
}
