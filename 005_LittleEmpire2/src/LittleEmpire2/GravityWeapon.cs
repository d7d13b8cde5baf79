/*
 * Flies a projectile along a ballistic arc toward the action's target, with progress given by the
 * action's rate. InitiateInternal sets the launch point, the landing height on the target and the
 * initial vertical speed, so the arc reaches that height after the action's wait time.
 * UpdatePosition refreshes the horizontal end point on every call, so the shot follows a moving
 * target. It also records the last step as the direction.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2
{
    class GravityWeapon : WeaponUpdator
    {
        float startX;
        float startZ;
        float endX;
        float endZ;
        /// <summary>
        /// Replaced by the negated skill gravity on each shot, so a positive config value pulls
        /// downward.
        /// </summary>
        float gravity = -5;
        float deltaX;
        float deltaY;
        float deltaZ;
        float time;
        float currentEndY;
        /// <summary>
        /// Launch height of the arc; the vertical formula starts from it.
        /// </summary>
        protected float finalHeight = 0.7f;
        Vector3 lastPos;
        Vector3 forward = Vector3.forward;

        public override void InitiateInternal(bool fromPool)
        {
            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(Action.Config.ID);
            if (null != skillConf)
            {
                gravity = -skillConf.gravity;
                // A pooled shot starts at the previous shot's landing point and height.
                if (fromPool)
                {
                    finalHeight = currentEndY;
                    startX = endX;
                    startZ = endZ;
                }
                else
                {
                    Vector3 startPos = GetWeaponStartPosition(Action, skillConf);
                    startX = startPos.x;
                    finalHeight = startPos.y;
                    startZ = startPos.z;
                }

                // Flight time. The vertical speed is solved against it, while horizontal motion
                // follows the rate directly.
                time = Action.getWait;
                float deltaZ2D = Vector2.Distance(
                    new Vector2(startX, startZ), new Vector2(endX, endZ));
                deltaX = deltaZ2D / time;

                if (null != Action.getMainTarget)
                {
                    // A dead target is aimed at a fixed height of 0.5, and a live one at its torso
                    // or head bone plus the warrior's chest or head offset. If a config, logic
                    // object, effect component or bone is missing, currentEndY keeps its previous
                    // value.
                    if (Action.getMainTarget.IsDead)
                    {
                        currentEndY = 0.5f;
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
                                            currentEndY = torso.position.y + warriorConf.chestPositionY;
                                        }
                                    }
                                    else if(skillConf.hitBone == EffectComp.EffectPointType.Head)
                                    {
                                        Transform head =  effectComp.GetBoneTransformByType(EffectComp.EffectPointType.Head);
                                        if (null != head)
                                        {
                                            currentEndY = head.position.y + warriorConf.headPositionY;
                                        }
                                    }
                                    else
                                    {
                                        currentEndY = 0;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // if the weapon is not aiming a target, target it to the ground.
                    currentEndY = 0;
                }

                if (time == 0)
                {
                    // With zero time there is no vertical speed, and passedTime is always 0, so
                    // the height stays at finalHeight.
                    deltaY = 0;
                }
                else
                {
                    // Solves y(t) = finalHeight + deltaY*t + 0.5*gravity*t*t for y(time) =
                    // currentEndY. Example: finalHeight 1, currentEndY 1, gravity -5 and time 2
                    // give deltaY 5. The arc peaks at 3.5 after 1 second and is back at 1 after 2
                    // seconds.
                    deltaY = (currentEndY - finalHeight - 0.5f * gravity * time * time) / time;
                }
                // Seeds lastPos so that the first UpdatePosition measures its direction from the
                // launch point.
                lastPos = new Vector3(startX, finalHeight, startZ);
            }
            else
            {
                Logger.LogError("no target skill for this weapon.");
            }
            // Runs even when the skill config is missing, so the end point always follows the
            // current target.
            UpdateWeaponEndPos();
        }

        void UpdateWeaponEndPos()
        {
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

        public override Vector3 UpdatePosition()
        {
            UpdateWeaponEndPos();
            float ratio = Action.rate;
            // The rate is clamped so the projectile stops at the target instead of overshooting.
            if (ratio > 1)
            {
                ratio = 1f;
            }
            else if (ratio < 0)
            {
                ratio = 0f;
            }

            float passedTime = time * ratio;
            Vector2 pos2D = Vector2.Lerp(new Vector2(startX, startZ), new Vector2(endX, endZ), ratio);
            float posX = pos2D.x;
            float posZ = pos2D.y;
            float posY = finalHeight + deltaY * passedTime + 0.5f * gravity * passedTime * passedTime;
            Vector3 pos = new Vector3(posX, posY, posZ);
            // The direction is the step since the previous call; two calls without progress give a
            // zero vector.
            forward = pos - lastPos;
            lastPos = pos;
            return pos;
        }

        public override Vector3 GetTargetPosition()
        {
            // Y is finalHeight, the launch height, not currentEndY.
            return new Vector3(endX, finalHeight, endZ);
        }

        public override Vector3 GetDirection()
        {
            return forward;
        }
    }
}
