/*
 * Spawns and tracks the visual effects attached to one battle unit's loaded model, draws line
 * links between units, and starts camera shakes. When the model loads, OnResLoaded indexes its
 * child transforms by name and picks the attack, head, left and right bones named in the unit's
 * warrior config. The flag, skill, hit, death and win methods then place effects at those bones,
 * at offsets from them, or at the unit's root. Flag effects and skill links are kept in
 * dictionaries keyed by flag id and skill gid, so later calls can remove them. OnDestroy tears
 * both down. Most methods return early in a UI battle, and the flag and hit paths do nothing until
 * a warrior config has been found.
 */
using UnityEngine;
using System.Collections.Generic;

using com.zenmera.highlordserver.proto.config;
using VALRORIO;
using VALRORIO.Actions;
using VALRORIO.Configs;

using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Registered under the Buff component id. HPComp fetches it by that id to read the head
    /// height.
    /// </summary>
    public class EffectComp : LogicObjComp
    {
        /// <summary>
        /// These four bones are filled only by OnResLoaded. Each stays null when the model has no
        /// child with the configured name, and the callers fall back to the unit's root transform.
        /// </summary>
        private Transform m_BodyAttackPointBone;

        private Transform m_BodyHeadPointBone;

        private Transform m_BodyLeftPointBone;

        private Transform m_BodyRightPointBone;
        
        /// <summary>
        /// Both offsets hold the world-space distance from the model root to the bone, measured
        /// once at load. They remain zero when the bone is not found.
        /// </summary>
        private Vector3 m_attackPointOffset = Vector3.zero;

        private Vector3 m_headPointOffset = Vector3.zero;
        
        /// <summary>
        /// Holds the first transform found for each child name, so it is used by name lookups from
        /// skill effect configs that aren't among the four named bones.
        /// </summary>
        private Dictionary<string, GameObject> m_bonesDica = new Dictionary<string, GameObject>();

        /// <summary>
        /// Holds every effect spawned for each active flag id. OnFlagOff and
        /// DestoryAllEffectEffects return them to the effect manager.
        /// </summary>
        private Dictionary<int, List<GameObject>> m_flagEffectDica = new Dictionary<int, List<GameObject>>();

        /// <summary>
        /// Holds one link per skill gid, from PrepareSkillLinking until CloseSkillLinking or
        /// destruction.
        /// </summary>
        private Dictionary<int, LinkingTransforms> m_linkingTransformsDica = new Dictionary<int, LinkingTransforms>();

        /// <summary>
        /// Stays null until OnResLoaded finds the unit's config. Several methods treat null as "not
        /// ready" and return early.
        /// </summary>
        private PBWarriorConf m_Conf;
        
        public override int CompID
        {
            get { return LogicObjCompID.Buff; }
        }

        /// <summary>
        /// Removes tracked flag effects and link lines when the component's object is destroyed.
        /// Effects spawned with flag id -1 are not tracked and are not touched.
        /// </summary>
        void OnDestroy()
        {
            DestoryAllEffectEffects();
        }

        /// <summary>
        /// Returns the head height used to place HP bars and floating labels. It is the config's
        /// head Y plus the head bone's measured Y offset; for example 0.2 + 1.3 gives 1.5. Before a
        /// config is loaded it falls back to 1.5.
        /// </summary>
        public float GetHeadEffectY()
        {
            if (m_Conf == null)
                return 1.5f;

            return m_Conf.headPositionY + m_headPointOffset.y;
        }

        /// <summary>
        /// Center maps to the unit's root transform. LRPoint returns only the right bone. The other
        /// bones may be null if they were not found, and unknown types also give null.
        /// </summary>
        public Transform GetBoneTransformByType(int boneType)
        {
            switch (boneType)
            {
                case EffectPointType.Attack:
                    return m_BodyAttackPointBone;
                case EffectPointType.Head:
                    return m_BodyHeadPointBone;
                case EffectPointType.LRPoint:
                    return m_BodyRightPointBone;
                case EffectPointType.Center:
                    return Owner.GameObj.transform;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Needs a CharacterDataComp with a Warrior registered under the Combat id. Without one, no
        /// bones are indexed, m_Conf stays null, and most effect methods become no-ops.
        /// </summary>
        protected override void OnResLoaded(GameObject resObj)
        {
            base.OnResLoaded(resObj);

            CharacterDataComp dataComp = Owner.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
            if (null != dataComp && null != dataComp.Warrior)
            {
                m_Conf = App.CurGame.ConfigManager.GetWarriorConf(dataComp.Warrior.Config.ID, dataComp.Warrior.Config.upgrade);
                if (m_Conf != null)
                {
                    // Passing true also includes inactive children, so bones under disabled
                    // objects can still be matched.
                    Transform[] newTransforms = resObj.GetComponentsInChildren<Transform>(true);
                    foreach (Transform t in newTransforms)
                    {
                        string bone = t.name;

                        // If a name appears more than once, only the first transform keeps it and
                        // the later ones are skipped before bone matching, so they can't become a
                        // named bone.
                        if(m_bonesDica.ContainsKey(bone))
                            continue;

                        m_bonesDica.Add(bone, t.gameObject);

                        // The else-if chain means each transform can fill at most one of the four
                        // bones, checked in the order attack, head, left, right.
                        if (bone.Equals(m_Conf.attackedPoint))
                        {
                            m_BodyAttackPointBone = t;

                            // Both points are taken at each transform's local origin, so this is
                            // simply bone world position minus root world position at load time.
                            m_attackPointOffset = m_BodyAttackPointBone.TransformPoint(Vector3.zero) - resObj.transform.TransformPoint(Vector3.zero);
                        }
                        else if (bone.Equals(m_Conf.headPoint))
                        {
                            m_BodyHeadPointBone = t;

                            m_headPointOffset = m_BodyHeadPointBone.TransformPoint(Vector3.zero) - resObj.transform.TransformPoint(Vector3.zero);
                        }
                        else if (bone.Equals(m_Conf.leftPoint))
                        {
                            m_BodyLeftPointBone = t;
                        }
                        else if (bone.Equals(m_Conf.rightPoint))
                        {
                            m_BodyRightPointBone = t;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Flag lists are returned to the effect manager before the dictionary is cleared. Each
        /// link's Destory destroys its line renderer object.
        /// </summary>
        public void DestoryAllEffectEffects()
        {
            foreach (List<GameObject> effectList in m_flagEffectDica.Values)
            {
                foreach (GameObject obj in effectList)
                {
                    App.CurGame.EffectMgr.RemoveEffect(obj);
                }
            }
            m_flagEffectDica.Clear();

            foreach (LinkingTransforms obj in m_linkingTransformsDica.Values)
            {
                obj.Destory();
            }
            m_linkingTransformsDica.Clear();
        }

        /// <summary>
        /// Spawns the effects configured for a flag. The flag's mount type and follow setting
        /// choose the anchor, and its offset-ignore type chooses how much of the warrior's
        /// configured position is applied. Every spawned effect is recorded under flagId, so
        /// OnFlagOff can remove them.
        /// </summary>
        public void OnFlagOn(int flagId)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            // A flag that already has tracked effects is not spawned twice. A flag whose effects
            // failed to spawn has no entry, so a later call runs again.
            if (m_flagEffectDica.ContainsKey(flagId))
                return;

            // m_Conf is null until the model has loaded. Flags turned on before then show nothing,
            // and they are not replayed later.
            if (m_Conf == null)
                return;

            PBFlagEffectConf conf = App.CurGame.ConfigManager.GetFlagEffectConf(flagId);
            if (conf == null)
                return;

            // An empty effect name skips all spawning, but the ThrowToAir check below still runs.
            if (!string.IsNullOrEmpty(conf.effectName))
            {
                
                // Worked case, mount Attack with followBone false and UnIgnore, chest (0, 0.5, 0)
                // and attack offset (0, 1.2, 0.1): the local offset is (0, 1.7, 0.1) from the
                // root, and the effect does not follow. PositionXZ keeps only the config Y, and
                // AllPosition uses no config offset. An offsetIgnoreType other than 0, 2 or 3
                // spawns nothing.
                switch (conf.mountType)
                {
                    case EffectPointType.Attack:
                        // When following, the offset is applied in the bone's own space. If that
                        // bone is null, AddEffectToBone anchors it to the root instead.
                        if (conf.followBone)
                        {
                            switch (conf.offsetIgnoreType)
                            {
                                case OffsetIgnoreType.UnIgnore:
                                    AddEffectToBone(conf.effectName, m_BodyAttackPointBone, new Vector3(m_Conf.chestPositionX, m_Conf.chestPositionY, m_Conf.chestPositionZ), true, flagId);
                                    break;
                                case OffsetIgnoreType.PositionXZ:
                                    AddEffectToBone(conf.effectName, m_BodyAttackPointBone, new Vector3(0, m_Conf.chestPositionY, 0), true, flagId);
                                    break;
                                case OffsetIgnoreType.AllPosition:
                                    AddEffectToBone(conf.effectName, m_BodyAttackPointBone, Vector3.zero, true, flagId);
                                    break;
                            }
                        }
                        else
                        {
                            // When not following, the measured root-to-bone offset is added so the
                            // effect starts near the bone while anchored at the root, and it will
                            // not move with the bone.
                            switch (conf.offsetIgnoreType)
                            {
                                case OffsetIgnoreType.UnIgnore:
                                    AddEffectToBone(conf.effectName, Owner.GameObj.transform, new Vector3(m_Conf.chestPositionX, m_Conf.chestPositionY, m_Conf.chestPositionZ) + m_attackPointOffset, false, flagId);
                                    break;
                                case OffsetIgnoreType.PositionXZ:
                                    AddEffectToBone(conf.effectName, Owner.GameObj.transform, new Vector3(0, m_Conf.chestPositionY, 0) + m_attackPointOffset, false, flagId);
                                    break;
                                case OffsetIgnoreType.AllPosition:
                                    AddEffectToBone(conf.effectName, Owner.GameObj.transform, m_attackPointOffset, false, flagId);
                                    break;
                            }
                        }
                        break;
                    case EffectPointType.Head:
                        if (conf.followBone)
                        {
                            switch (conf.offsetIgnoreType)
                            {
                                case OffsetIgnoreType.UnIgnore:
                                    AddEffectToBone(conf.effectName, m_BodyHeadPointBone, new Vector3(m_Conf.headPositionX, m_Conf.headPositionY, m_Conf.headPositionZ), true, flagId);
                                    break;
                                case OffsetIgnoreType.PositionXZ:
                                    AddEffectToBone(conf.effectName, m_BodyHeadPointBone, new Vector3(0, m_Conf.headPositionY, 0), true, flagId);
                                    break;
                                case OffsetIgnoreType.AllPosition:
                                    AddEffectToBone(conf.effectName, m_BodyHeadPointBone, Vector3.zero, true, flagId);
                                    break;
                            }
                        }
                        else
                        {
                            switch (conf.offsetIgnoreType)
                            {
                                case OffsetIgnoreType.UnIgnore:
                                    AddEffectToBone(conf.effectName, Owner.GameObj.transform, new Vector3(m_Conf.headPositionX, m_Conf.headPositionY, m_Conf.headPositionZ) + m_headPointOffset, false, flagId);
                                    break;
                                case OffsetIgnoreType.PositionXZ:
                                    AddEffectToBone(conf.effectName, Owner.GameObj.transform, new Vector3(0, m_Conf.headPositionY, 0) + m_headPointOffset, false, flagId);
                                    break;
                                case OffsetIgnoreType.AllPosition:
                                    AddEffectToBone(conf.effectName, Owner.GameObj.transform, m_headPointOffset, false, flagId);
                                    break;
                            }
                        }
                        break;
                    // Spawns one copy at each side bone, both recorded under the same flag. A
                    // missing side bone places its copy at the root.
                    case EffectPointType.LRPoint:
                        AddEffectToBone(conf.effectName, m_BodyLeftPointBone, Vector3.zero, conf.followBone, flagId);
                        AddEffectToBone(conf.effectName, m_BodyRightPointBone, Vector3.zero, conf.followBone, flagId);
                        break;
                    // Always follows the root, whatever the flag's follow setting, placed at the
                    // head height above it. The X and Z from the config are ignored.
                    case EffectPointType.OverHead:
                        AddEffectToBone(conf.effectName, Owner.GameObj.transform, new Vector3(0, m_Conf.headPositionY, 0) + m_headPointOffset, true, flagId);
                        break;
                    // Any other mount type, including Center, is placed at the feet position
                    // relative to the root and follows it.
                    default:
                        switch (conf.offsetIgnoreType)
                        {
                            case OffsetIgnoreType.UnIgnore:
                                AddEffectToBone(conf.effectName, Owner.GameObj.transform, new Vector3(m_Conf.feetPositionX, m_Conf.feetPositionY, m_Conf.feetPositionZ), true, flagId);
                                break;
                            case OffsetIgnoreType.PositionXZ:
                                AddEffectToBone(conf.effectName, Owner.GameObj.transform, new Vector3(0, m_Conf.feetPositionY, 0), true, flagId);
                                break;
                            case OffsetIgnoreType.AllPosition:
                                AddEffectToBone(conf.effectName, Owner.GameObj.transform, Vector3.zero, true, flagId);
                                break;
                        }
                        break;
                }
            }

            // The special-show setting is applied even when no effect was spawned.
            // AddThrowToAirScript adds at most one ThrowToAir.
            if (conf.effectSpecialShow == EffectSpecialShow.ThrowToAir)
            {
                AddThrowToAirScript();
            }
        }

        /// <summary>
        /// Unknown or already-removed flag ids are ignored.
        /// </summary>
        public void OnFlagOff(int flagId)
        {
            if (!m_flagEffectDica.ContainsKey(flagId))
                return;

            foreach (GameObject obj in m_flagEffectDica[flagId])
            {
                App.CurGame.EffectMgr.RemoveEffect(obj);
            }

            m_flagEffectDica.Remove(flagId);
        }

        /// <summary>
        /// Plays only the effect detail at levelIndex from the skill's detail list. Each call adds
        /// a new StartEffectPlayer component to the unit, which TryCancelLaunchedStartEffects can
        /// destroy. It reads m_Conf.shadowY, so it needs the config loaded by OnResLoaded.
        /// </summary>
        public void LaunchNormalAttackStartEffects(int skillGid, int levelIndex)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            PBSkillConf conf = App.CurGame.ConfigManager.GetSkillConf(skillGid);

            if (conf != null)
            {
                // An index past the end of the detail list plays nothing.
                if (levelIndex >= conf.effectDetailList.Count)
                {
                    return;
                }

                PBSkillEffectDetailConf effectDetailConf = conf.effectDetailList[levelIndex];

                StartEffectPlayer player = Owner.GameObj.AddComponent<StartEffectPlayer>();

                // A detail whose bone name matches an indexed child is attached to that child,
                // with true as the fourth argument.
                if (m_bonesDica.ContainsKey(effectDetailConf.boneName))
                {
                    player.Execute(Owner, effectDetailConf, m_bonesDica[effectDetailConf.boneName], true, m_Conf.shadowY);
                }
                else
                {
                    // Otherwise "body" uses the root with true, and "body_without_rotate" uses the
                    // root with false. Any other name uses the attack bone with false, or the root
                    // with true if that bone is missing. When followPoint is off, the detail
                    // always uses the root with false.
                    if (effectDetailConf.followPoint)
                    {
                        if (effectDetailConf.boneName.Equals("body"))
                        {
                            player.Execute(Owner, effectDetailConf, Owner.GameObj, true, m_Conf.shadowY);
                        }
                        else if (effectDetailConf.boneName.Equals("body_without_rotate"))
                        {
                            Logger.Log("body_without_rotate");
                            player.Execute(Owner, effectDetailConf, Owner.GameObj, false, m_Conf.shadowY);
                        }
                        else if (null != m_BodyAttackPointBone)
                        {
                            player.Execute(Owner, effectDetailConf, m_BodyAttackPointBone.gameObject, false, m_Conf.shadowY);
                        }
                        else
                        {
                            player.Execute(Owner, effectDetailConf, Owner.GameObj, true, m_Conf.shadowY);
                        }
                    }
                    else
                    {
                        player.Execute(Owner, effectDetailConf, Owner.GameObj, false, m_Conf.shadowY);
                    }
                }
            }
        }

        /// <summary>
        /// Same anchor selection as LaunchNormalAttackStartEffects, but it plays every detail in
        /// the skill's list, adding one StartEffectPlayer per detail.
        /// </summary>
        public void LaunchStartEffects(int skillGid)
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            PBSkillConf conf = App.CurGame.ConfigManager.GetSkillConf(skillGid);

            //起手特效播放
            if (conf != null)
            {
                foreach (PBSkillEffectDetailConf effectDetailConf in conf.effectDetailList)
                {
                    StartEffectPlayer player = Owner.GameObj.AddComponent<StartEffectPlayer>();
                    if (m_bonesDica.ContainsKey(effectDetailConf.boneName))
                    {
                        player.Execute(Owner, effectDetailConf, m_bonesDica[effectDetailConf.boneName], true, m_Conf.shadowY);
                    }
                    else
                    {
                        if (effectDetailConf.followPoint)
                        {
                            if (effectDetailConf.boneName.Equals("body"))
                            {
                                player.Execute(Owner, effectDetailConf, Owner.GameObj, true, m_Conf.shadowY);
                            }
                            else if (effectDetailConf.boneName.Equals("body_without_rotate"))
                            {
                                Logger.Log("body_without_rotate");
                                player.Execute(Owner, effectDetailConf, Owner.GameObj, false, m_Conf.shadowY);
                            }
                            else if (null != m_BodyAttackPointBone)
                            {
                                player.Execute(Owner, effectDetailConf, m_BodyAttackPointBone.gameObject, false, m_Conf.shadowY);
                            }
                            else
                            {
                                player.Execute(Owner, effectDetailConf, Owner.GameObj, true, m_Conf.shadowY);
                            }
                        }
                        else
                        {
                            player.Execute(Owner, effectDetailConf, Owner.GameObj, false, m_Conf.shadowY);
                        }
                    }
                }
                // For these two skill gids the unit's HP bar is hidden at once, and a HideInTime
                // component is told to hide the unit after the skill's attackDoTime.
                // TryCancelDelayEffects can stop it.
                if (conf.gid == 40000010 || conf.gid == 40000124)
                {
                    HPComp hpComp = Owner.GetComp(LogicObjCompID.Turret) as HPComp;
                    if (null != hpComp)
                    {
                        hpComp.HideHPProgressBarImmediately();
                    }

                    HideInTime hider = Owner.GameObj.AddComponent<HideInTime>();
                    hider.SetHideTime(conf.attackDoTime);
                }
            }
        }

        /// <summary>
        /// Checks for an existing ThrowToAir first, so repeated flags don't stack the component.
        /// </summary>
        public void AddThrowToAirScript()
        {
            if (null == Owner.GameObj.GetComponent<ThrowToAir>())
            {
                Owner.GameObj.AddComponent<ThrowToAir>();
            }
        }

        /// <summary>
        /// Removes every StartEffectPlayer on the unit or its children, which covers those added by
        /// both Launch methods.
        /// </summary>
        public void TryCancelLaunchedStartEffects()
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            StartEffectPlayer[] effectPlayers = Owner.GameObj.GetComponentsInChildren<StartEffectPlayer>();

            foreach (StartEffectPlayer player in effectPlayers)
            {
                Object.Destroy(player);
            }
        }

        /// <summary>
        /// Stops pending delayed effects and any pending HideInTime started by LaunchStartEffects.
        /// </summary>
        public void TryCancelDelayEffects()
        {
            if (Battle3DState.s_IsUIBattle)
                return;

            DelayEffectPlayer[] delayPlayers = Owner.GameObj.GetComponentsInChildren<DelayEffectPlayer>();

            foreach (DelayEffectPlayer player in delayPlayers)
            {
                player.StopDelayEffect();
            }

            HideInTime[] hiders = Owner.GameObj.GetComponentsInChildren<HideInTime>();

            foreach (HideInTime player in hiders)
            {
                player.StopDelayEffect();
            }
        }

        /// <summary>
        /// 通用技能结束特效
        /// </summary>
        public static void CreateSkillEndEffect(WeaponAction action, int skillId, Vector3 targetPos)
        {
            PBSkillConf conf = App.CurGame.ConfigManager.GetSkillConf(skillId);
            if (conf != null)
            {
                if (!string.IsNullOrEmpty(conf.endEffect))
                {
                    // The ground height is forced to 0 whichever case is taken.
                    Vector3 originalPosition;
                    // A width of 12 or more drops the target's z, placing the effect at z 0.
                    if ((action.attacker != null) && (action.attacker.Config.width >= 12.0f))
                        originalPosition = new Vector3(targetPos.x, 0.0f, 0.0f);
                    else
                        originalPosition = new Vector3(targetPos.x, 0.0f, targetPos.z);


                    float lifeTime = 5f;

                    if ((int)System.Enum.Parse(typeof(SpellConfig.TriggerType), conf.triggerTypeEnum.ToString(), true) == 0)
                        lifeTime = 5f;

                    // Spawns the effect with a five-unit lifetime.
                    App.CurGame.LogicSceneMgr.SpawnBattlePrefab(conf.endEffect, originalPosition, lifeTime);
                }
            }
        }

        /// <summary>
        /// Schedules one delayed end effect per weapon at the given position, staggered by the
        /// repeat delay. For example, attackDoTime 0.4, repeat delay 0.2 and 3 weapons start at
        /// 0.4, 0.6 and 0.8. The skill config and level index must exist, as nothing here checks
        /// them.
        /// </summary>
        public void CreateAttackDoTimeEndEffect(Vector3 position, int skillGid, int levelIndex)
        {
            PBSkillConf conf = App.CurGame.ConfigManager.GetSkillConf(skillGid);
            PBSkillLevelConf levelConf = conf.levelConfs[levelIndex];
            float startTime = conf.attackDoTime;
            for (int i = 0; i < levelConf.weaponsCount; i++)
            {
                DelayEffectPlayer player = Owner.GameObj.AddComponent<DelayEffectPlayer>();
                player.Execute(position, startTime, conf.endEffect);
                startTime += levelConf.weaponRepeatDelayTime;
            }
        }
        /// <summary>
        /// Uses the warrior config at upgrade level 0. It plays each non-empty dead effect at the
        /// attack bone's current world position, so the position is fixed now even though playback
        /// is delayed.
        /// </summary>
        public void CreateDeadEffect(int warriorConfId)
        {
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(warriorConfId, 0);
            for (int i = 0; i < conf.deadEffect.Count;i++ )
            {
                if (!string.IsNullOrEmpty(conf.deadEffect[i]))
                {
                    float time = 0;
                    // Delays come from a parallel list by index. Entries beyond its length play
                    // with no delay.
                    if (conf.deadEffectDelay.Count > i)
                    {
                        time = (float)conf.deadEffectDelay[i];
                    }

                    DelayEffectPlayer player = Owner.GameObj.AddComponent<DelayEffectPlayer>();
                    player.Execute(m_BodyAttackPointBone.position, time, conf.deadEffect[i]);
                }
            }
        }
        /// <summary>
        /// Adds a new DelayCameraShakePlayer on each call. It times the shake from the skill's
        /// attack time, duration and delay.
        /// </summary>
        public void LaunchCameraShake(int skillGId)
        {
            if (null == Owner || null == Owner.GameObj)
                return;

            PBSkillConf conf = App.CurGame.ConfigManager.GetSkillConf(skillGId);
            if (null == conf)
                return;

            DelayCameraShakePlayer comp = Owner.GameObj.AddComponent<DelayCameraShakePlayer>();
            // The first three shakePowers entries become the x, y and z shake strength.
            Vector3 power = new Vector3(conf.shakePowers[0], conf.shakePowers[1], conf.shakePowers[2]);
            comp.Execute(conf.attackDoTime, conf.shakeDuration, conf.shakeDelay, power);
        }

        /// <summary>
        /// Central spawner. A null bone means the unit's root, and localOffset is applied in the
        /// chosen transform's space. A non-negative flagId records the effect for later removal. A
        /// negative flagId hands it to PoolDeleter after two seconds instead.
        /// </summary>
        private void AddEffectToBone(string effectName, Transform bone, Vector3 localOffset, bool bFollow, int flagId)
        {
            if (string.IsNullOrEmpty(effectName))
                return;

            Vector3 pos;
            if (null == bone)
            {
                pos = Owner.GameObj.transform.TransformPoint(localOffset);
            }
            else
            {
                pos = bone.TransformPoint(localOffset);
            }

            GameObject effect = App.CurGame.LogicSceneMgr.SpawnBattlePrefab(effectName, pos);
            if (null == effect)
                return;

            // Following uses the same anchor and offset as the spawn position, so the effect keeps
            // its relative place as the anchor moves.
            if(bFollow)
            {
                if (null == bone)
                {
                    FollowParent.Active(effect, Owner.GameObj.transform, localOffset);
                }
                else
                {
                    FollowParent.Active(effect, bone, localOffset);
                }
            }

            // Several effects can share one flag id, as LRPoint spawns two, so they are appended
            // to a list.
            if (flagId >= 0)
            {
                if (m_flagEffectDica.ContainsKey(flagId))
                {
                    m_flagEffectDica[flagId].Add(effect);
                }
                else
                {
                    List<GameObject> flagEffectList = new List<GameObject>();
                    flagEffectList.Add(effect);
                    m_flagEffectDica.Add(flagId,flagEffectList);
                }
            }
            else
            {
                PoolDeleter.Active(effect, 2f);
            }
        }

        /// <summary>
        /// Spawns a two-second hit effect. offsetZ is added to the configured chest or head Z, in
        /// bone space. If the requested bone is missing, it falls back to the root at (0, 0,
        /// offsetZ).
        /// </summary>
        public void AddBeAttackedEffect(string effectName, int pointType, int rotType, float offsetZ)
        {
            if (m_Conf == null)
                return;

            Vector3 pos;

            if (pointType == EffectPointType.Attack && null != m_BodyAttackPointBone)
            {
                pos = m_BodyAttackPointBone.TransformPoint(new Vector3(m_Conf.chestPositionX, m_Conf.chestPositionY, m_Conf.chestPositionZ + offsetZ));
            }
            else if (pointType == EffectPointType.Head && null != m_BodyHeadPointBone)
            {
                pos = m_BodyHeadPointBone.TransformPoint(new Vector3(m_Conf.headPositionX, m_Conf.headPositionY, m_Conf.headPositionZ + offsetZ));
            }
            else
            {
                pos = Owner.GameObj.transform.TransformPoint(new Vector3(0, 0, offsetZ));
            }

            GameObject effect = App.CurGame.LogicSceneMgr.SpawnBattlePrefab(effectName, pos, 2f);
            if (null == effect)
                return;

            // Rotation is about world up after spawning. RandomY360 picks a whole-degree angle
            // from 0 to 359, and unknown types leave the effect unrotated.
            switch (rotType)
            {
                case BeAttackedEffectRotateType.Normal:
                    break;
                case BeAttackedEffectRotateType.PI:
                    effect.transform.Rotate(Vector3.up, 180, Space.World);
                    break;
                case BeAttackedEffectRotateType.RandomY360:
                    effect.transform.Rotate(Vector3.up, Random.Range(0, 360), Space.World);
                    break;
            }
        }

        /// <summary>
        /// Passes the flag to every FreezableBehaviour on the unit and its children, including the
        /// effect players added as components.
        /// </summary>
        public void FreezingInvoke(bool v)
        {
            FreezableBehaviour[] freezingBehaviours = Owner.GameObj.GetComponentsInChildren<FreezableBehaviour>();

            foreach (FreezableBehaviour comp in freezingBehaviours)
            {
                comp.Freezing(v);
            }
        }

        /// <summary>
        /// Looks up the upgrade-0 warrior config. If it has a win effect, hides the unit's shadow
        /// and spawns the effect at the root with no offset, not following, and removed after two
        /// seconds.
        /// </summary>
        public void PlayWinEffect()
        {
            CharacterDataComp dataComp = Owner.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
            if (null != dataComp && null != dataComp.Warrior)
            {
                PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(dataComp.Warrior.Config.ID, 0);

                if (!string.IsNullOrEmpty(warriorConf.playEffect))
                {
                    dataComp.HideShadow();

                    AddEffectToBone(warriorConf.playEffect, null, Vector3.zero, false, -1);
                }
            }
        }

        /// <summary>
        /// Spawns a fixed untracked effect at the root, removed after two seconds.
        /// </summary>
        public void PlaySheepEffect()
        {
            AddEffectToBone("anyingsaman_yaoshu_002", Owner.GameObj.transform, Vector3.zero, false, -1);
        }

        /// <summary>
        /// Linking runs in order: Prepare creates an uninitialised entry, Start fills it once,
        /// Update draws it each frame, and Close destroys it. Preparing again keeps the existing
        /// entry.
        /// </summary>
        public void PrepareSkillLinking(int skillGid)
        {
            if (!m_linkingTransformsDica.ContainsKey(skillGid))
            {
                m_linkingTransformsDica.Add(skillGid, new LinkingTransforms());
            }
        }

        /// <summary>
        /// Only an entry that has been prepared and is not yet initialised is filled. Calls for
        /// other gids, or for a live link, are ignored.
        /// </summary>
        public void StartSkillLinking(int skillGid, Warrior attacker, Transform attackerTransform, Warrior target, Transform targetTransform, LineRenderer lineRenderer)
        {
            if (m_linkingTransformsDica.ContainsKey(skillGid) && !m_linkingTransformsDica[skillGid].m_alreadinit)
            {
                m_linkingTransformsDica[skillGid].Init(attacker, attackerTransform, target, targetTransform, lineRenderer);
            }
        }

        /// <summary>
        /// True only between Prepare and Start, or after Update has broken a link because an end
        /// vanished or died.
        /// </summary>
        public bool SkillLinkingPrepared(int skillGid)
        {
            if (m_linkingTransformsDica.ContainsKey(skillGid) && !m_linkingTransformsDica[skillGid].m_alreadinit)
            {
                return true;
            }
            return false;
        }

        public void CloseSkillLinking(int skillGid)
        {
            if (m_linkingTransformsDica.ContainsKey(skillGid))
            {
                m_linkingTransformsDica[skillGid].Destory();
                m_linkingTransformsDica.Remove(skillGid);
            }
        }

        /// <summary>
        /// Redraws each live link from attacker to target every frame.
        /// </summary>
        void Update()
        {
            if (m_linkingTransformsDica.Count == 0)
                return;

            foreach (LinkingTransforms lts in m_linkingTransformsDica.Values)
            {
                // The first uninitialised entry ends the whole pass, so entries after it in the
                // dictionary are not redrawn this frame.
                if(!lts.m_alreadinit)
                    return;

                // When either end is gone or dead, the line collapses to the origin and the entry
                // returns to the uninitialised state, so StartSkillLinking may fill it again.
                if (null == lts.m_attackerTransform || null == lts.m_targetTransform || lts.m_attacker.IsDead || lts.m_target.IsDead)
                {
                    lts.m_lineRenderer.SetPosition(0, Vector3.zero);
                    lts.m_lineRenderer.SetPosition(1, Vector3.zero);
                    lts.m_alreadinit = false;

                    return;
                }

                lts.m_lineRenderer.SetPosition(0, lts.m_attackerTransform.position);
                lts.m_lineRenderer.SetPosition(1, lts.m_targetTransform.position);
            }
        }

        /// <summary>
        /// Holds one link's endpoints and its line renderer. The link owns the renderer's
        /// GameObject and destroys it when re-initialised or closed.
        /// </summary>
        public class LinkingTransforms
        {
            public Transform m_attackerTransform;

            public Transform m_targetTransform;

            public Warrior m_attacker;

            public Warrior m_target;

            public LineRenderer m_lineRenderer;

            /// <summary>
            /// False until Init runs. Update sets it back to false when the link breaks.
            /// </summary>
            public bool m_alreadinit;

            public LinkingTransforms()
            {
                m_alreadinit = false;
            }

            public void Init(Warrior attacker, Transform attackerTransform, Warrior target, Transform targetTransform, LineRenderer lineRenderer)
            {
                // Destroys any previous line object before taking the new renderer, so
                // re-initialising does not leave the old line behind.
                Destory();

                m_attackerTransform = attackerTransform;
                m_targetTransform = targetTransform;
                m_attacker = attacker;
                m_target = target;
                m_lineRenderer = lineRenderer;
                m_alreadinit = true;
            }

            /// <summary>
            /// Destroys the whole GameObject holding the renderer, not just the component. Clearing
            /// the field makes a second call do nothing.
            /// </summary>
            public void Destory()
            {
                if (null != m_lineRenderer)
                {
                    Object.Destroy(m_lineRenderer.gameObject);
                    m_lineRenderer = null;
                }
            }
        }

        /// <summary>
        /// Values match the flag config's offsetIgnoreType. Value 1 has no constant, so OnFlagOn
        /// spawns nothing for it.
        /// </summary>
        private static class OffsetIgnoreType
        {
            /// <summary>
            /// 完全不忽略偏移,x,y,z
            /// </summary>
            public const int UnIgnore = 0;

            /// <summary>
            /// 忽略XZ偏移,y
            /// </summary>
            public const int PositionXZ = 2;

            /// <summary>
            /// 完全忽略偏移
            /// </summary>
            public const int AllPosition = 3;
        }

        /// <summary>
        /// Used both for flag mount types and for the pointType passed to AddBeAttackedEffect and
        /// GetBoneTransformByType.
        /// </summary>
        public static class EffectPointType
        {
            public const int Attack = 1;
            public const int Head = 2;
            public const int Center = 3;
            public const int LRPoint = 4;
            public const int OverHead = 5;
        }

        /// <summary>
        /// Values of the flag config's effectSpecialShow. Only ThrowToAir is acted on in this
        /// class.
        /// </summary>
        public static class EffectSpecialShow
        {
            public const int ThrowToAir = 1;
            public const int LockModel = 2;
            public const int HideModel = 3;
            public const int FreezingFootWhenPlay = 4;
            public const int FreezingAllWhenPlay = 5;
            public const int AttackDoTime2LastTo5s = 6;
            public const int ForceModelVisible = 7;
        }

        /// <summary>
        /// Selects the rotation applied in AddBeAttackedEffect.
        /// </summary>
        public static class BeAttackedEffectRotateType
        {
            public const int Normal = 0;

            public const int PI = 1;

            public const int RandomY360 = 2;
        }
    }
}
