/*
 * Drives a character's legacy Unity Animation: it plays, cross-fades, queues and samples clips,
 * scales their playback speed, delays a win clip, and jitters bones for a hit shake. OnResLoaded
 * must run first, since it caches the Animation, its clip states and the bones that LateUpdate
 * moves. m_curAnimation records the clip last requested and is read by UpdateSpeed to pick a speed
 * rule and by CrossFadeAnimation and ForcePlayAnimation to spot repeats. A win request waits in
 * UpdateSpeed, which must be called each frame, before the "play" clip and the win effect start.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using com.zenmera.highlordserver.proto.config;
using VALRORIO;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class AnimationComp : LogicObjComp
    {
        public string m_curAnimation;
        public float m_fAnimationSpeed = 1.0f;

        private const float mc_fCrossFadingTime = 0.2f;
        private Animation m_animation;

        /// <summary>
        /// Global speed factor set by ChangeAniSpeed; it multiplies every clip speed and also
        /// shortens the cross-fade time.
        /// </summary>
        private float m_fAniSpeedModel = 1.0f;
        /// <summary>
        /// Delay before the win clip starts; PlayWin re-rolls it for each request.
        /// </summary>
        private float m_fWinMinTime = 0.5f;
        private bool m_bNeedPlayWinEffect;
        private float m_fWinTime;

        private Transform[] m_pTransforms;
        private Vector3[] m_vpShake;
        /// <summary>
        /// Shake cycles still to run; each full cycle in LateUpdate takes one off.
        /// </summary>
        private int m_nShakeFrame;

        private float m_fCrossFadingTime = mc_fCrossFadingTime;

        private float m_fMoveSpeedScale = 1.0f;

        /// <summary>
        /// Phase of the current shake cycle, from 0 to 2: it rises to 1 quickly, then falls back.
        /// </summary>
        private float m_fShakeTime;

        private EffectComp m_pEffectComp;

        private AnimationState[] m_aniStates;

        public override int CompID
        {
            get { return LogicObjCompID.Attribute; }
        }

        public bool IsPlaying
        {
            get { return m_animation != null && m_animation.isPlaying; }
        }

        /// <summary>
        /// True while two clips blend: some clip plays with a weight between 0 and 1.
        /// </summary>
        public bool IsCrossfading
        {
            get
            {
                if (m_aniStates == null)
                    return false;
                foreach (AnimationState state in m_aniStates)
                {
                    if (state.weight > 0f && state.weight < 1f)
                        return true;
                }
                return false;
            }
        }

        public void Initiate(EffectComp o_pEffectComp, float fMoveSpeedScale)
        {
            m_pEffectComp = o_pEffectComp;
            m_fMoveSpeedScale = fMoveSpeedScale;
        }

        public void Shake(int nShakeFrame)
        {
            m_nShakeFrame = nShakeFrame;
        }

        /// <summary>
        /// Speed rules: "walk" uses the move-speed scale, "dead" ignores fSpeedModel, and any other
        /// clip uses m_fAnimationSpeed. Example: fSpeedModel 2, m_fAniSpeedModel 1.5 and
        /// m_fMoveSpeedScale 0.8 give walk a speed of 2.4.
        /// </summary>
        public void UpdateSpeed(float fSpeedModel)
        {
            if (!string.IsNullOrEmpty(m_curAnimation))
            {
                float fLocalAnimationSpeed;
                if (m_curAnimation.Equals("walk"))
                {
                    fLocalAnimationSpeed = fSpeedModel * m_fAniSpeedModel * m_fMoveSpeedScale;
                }
                else if (m_curAnimation.Equals("dead"))
                {
                    fLocalAnimationSpeed = m_fAniSpeedModel;
                }
                else
                {
                    fLocalAnimationSpeed = fSpeedModel * m_fAniSpeedModel * m_fAnimationSpeed;
                }

                // Only clips with weight above zero get the new speed, so this also covers both
                // clips of a running cross-fade.
                foreach (AnimationState state in m_aniStates)
                {
                    if (state.weight > 0)
                    {
                        state.speed = fLocalAnimationSpeed;
                    }
                }
            }

            // Finishes PlayWin: once the delay adds up from frame times, "play" replaces every
            // clip, and the flag and timer reset so this happens only once.
            if (m_bNeedPlayWinEffect)
            {
                m_fWinTime += Time.deltaTime;
                if (m_fWinTime > m_fWinMinTime)
                {
                    m_animation.Play("play", PlayMode.StopAll);
                    m_pEffectComp.PlayWinEffect();
                    m_bNeedPlayWinEffect = false;
                    m_fWinTime = 0f;
                }
            }
        }

        public void ChangeAniSpeed(float s)
        {
            m_fAniSpeedModel = s;
            // The fade gets shorter as the speed grows: s = 2 gives 0.2 / 2 = 0.1 seconds.
            m_fCrossFadingTime = mc_fCrossFadingTime / m_fAniSpeedModel;
        }

        /// <summary>
        /// Pushes each cached bone sideways while its distance from its parent stays the same. The
        /// shake runs only while shaking is enabled, a clip plays at a speed of exactly 1, and
        /// cycles remain.
        /// </summary>
        void LateUpdate()
        {
            if (Battle3DState.ShakeEnabled && IsPlaying && m_fAnimationSpeed == 1.0f && m_nShakeFrame > 0)
            {
                // Turns the phase into a triangle: a phase of 1.5 gives 2 - 1.5 = 0.5, so the push
                // peaks when the phase is 1 and falls to 0 when it is 2.
                float fShake = m_fShakeTime;
                if (m_fShakeTime > 1.0f)
                    fShake = 2.0f - m_fShakeTime;

                int index = 0;
                foreach (Transform trans in m_pTransforms)
                {
                    Vector3 vDir;
                    // A new random direction for each bone is picked only at the start of a cycle
                    // and reused until the cycle ends.
                    if (m_fShakeTime == 0)
                        vDir = m_vpShake[index] = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f));
                    else
                        vDir = m_vpShake[index];

                    if (fShake > 0.0f)
                    {
                        Vector3 v1 = trans.localPosition;
                        float fMag = v1.magnitude;
                        v1.Normalize();

                        // The cross product is perpendicular to the bone's offset, so adding it
                        // turns the offset rather than lengthening it; multiplying back by fMag
                        // keeps the length.
                        Vector3 v2 = Vector3.Cross(v1, vDir);
                        v2.Normalize();

                        v1 += v2 * fShake * mc_fCrossFadingTime;
                        v1.Normalize();
                        trans.localPosition = v1 * fMag;
                    }

                    ++index;
                }
                // The rise takes 1/10 s and the fall 1/4 s, so each cycle lasts about 0.35 s.
                if (m_fShakeTime < 1f)
                    m_fShakeTime += Time.deltaTime * 10f;
                else
                    m_fShakeTime += Time.deltaTime * 4f;

                if (m_fShakeTime >= 2.0f)
                {
                    m_fShakeTime = 0.0f;
                    m_nShakeFrame--;
                }
            }
        }

        /// <summary>
        /// The skill config's animation string picks the clip. With two comma-separated names, the
        /// first plays and the second then loops. With one, the clip comes from the animations list
        /// at the sub-skill index. With none, "skill" plays. Both single-clip cases restart a clip
        /// that is already playing.
        /// </summary>
        public void LaunchSkill(int nSubSkillID, int nSkillID, int nAttackerID, Vector3 vLookDir)
        {
            PBSkillConf skillConf = App.CurGame.ConfigManager.GetSkillConf(nSkillID);
            if (!string.IsNullOrEmpty(skillConf.animation))
            {
                string[] sItems = skillConf.animation.Split(',');
                if (sItems.Length > 1)
                {
                    PlayDoubleAnimationWithSecoundLooped(sItems[0], sItems[1]);
                }
                else
                {
                    CrossFadeAnimation(skillConf.animations[nSubSkillID], true);
                }
            }
            else
            {
                CrossFadeAnimation("skill", true);
            }

            m_pEffectComp.LaunchStartEffects(nSkillID);

            // A non-zero attack delay also schedules an effect for the end of the attack.
            if (skillConf.attackDelay != 0.0f)
            {
                m_pEffectComp.CreateAttackDoTimeEndEffect(vLookDir, nSkillID, nAttackerID);
            }

            // Effect Launching
            if (skillConf.shakeCamera)
                m_pEffectComp.LaunchCameraShake(nSkillID);
        }

        /// <summary>
        /// Caches the Animation component and its clip states and finds the bones to shake. This
        /// must run before the other members can play anything.
        /// </summary>
        protected override void OnResLoaded(GameObject o_gameObject)
        {
            base.OnResLoaded(o_gameObject);

            m_animation = o_gameObject.animation;
            if (!m_animation.isPlaying)
            {
                // Each unit starts idle at a random point in its loop, so units that load together
                // don't move in step.
                m_animation["idle"].wrapMode = WrapMode.Loop;
                m_animation["idle"].normalizedTime = UnityEngine.Random.Range(0.0f, 1.0f);
                m_animation.Play("idle");
            }

            List<AnimationState> aniStateList = new List<AnimationState>();
            // Stores the states in an array, which UpdateSpeed and IsCrossfading walk through.
            foreach (AnimationState state in m_animation)
            {
                aniStateList.Add(state);
            }
            m_aniStates = aniStateList.ToArray();

            // Shake initialization
            List<Transform> childList = new List<Transform>();
            Transform[] transforms = this.Owner.GameObj.GetComponentsInChildren<Transform>(true);
            foreach (Transform trans in transforms)
            {
                // Keeps only transforms whose name starts with "Bip".
                if (trans.name.IndexOf("Bip") == 0)
                    childList.Add(trans);
            }

            foreach (Transform trans in childList)
            {
                // Drops the first bone whose parent isn't itself a "Bip" bone, which is the top of
                // that hierarchy, so it is never shaken. The loop must stop after the removal,
                // because changing a List during foreach throws.
                if (!childList.Contains(trans.parent))
                {
                    childList.Remove(trans);
                    break;
                }
            }

            m_pTransforms = childList.ToArray();
            m_vpShake = new Vector3[m_pTransforms.Length];
        }

        /// <summary>
        /// Does nothing if the clip is missing. UpdateSpeed later overwrites the speed of any clip
        /// that has weight.
        /// </summary>
        public void SetAnimationSpeed(string i_sAnimationName, float i_fSpeed)
        {
            if (null == m_animation || null == m_animation[i_sAnimationName])
            {
                return;
            }
            m_animation[i_sAnimationName].speed = i_fSpeed;
        }

        /// <summary>
        /// Checks with GetClip and returns false when there is no such clip, unlike the void
        /// members that check by state.
        /// </summary>
        public bool PlayAnimation(string sAnimationName)
        {
            if (null == m_animation || null == m_animation.GetClip(sAnimationName))
            {
                return false;
            }
            this.m_curAnimation = sAnimationName;
            m_animation.CrossFade(sAnimationName, m_fCrossFadingTime);
            return true;
        }

        public bool PlayAnimationOnce(string sAnimationName)
        {
            if (null == m_animation || null == m_animation.GetClip(sAnimationName))
            {
                return false;
            }
            this.m_curAnimation = sAnimationName;
            // WrapMode.Once makes the clip stop at its end instead of looping.
            m_animation[sAnimationName].wrapMode = WrapMode.Once;
            m_animation.CrossFade(sAnimationName, m_fCrossFadingTime);
            return true;
        }

        /// <summary>
        /// Fades the named clip in from weight 0 to 1 on top of the current clip. Example: current
        /// time 1.2 and normalizedTime 0.6 give a blend time of 1.2 × 0.4 = 0.48 s.
        /// </summary>
        public void BlendOneAnimationToCurrentUntilEnd(string sAnimationName)
        {
            if (null == m_animation || string.IsNullOrEmpty(this.m_curAnimation))
            {
                return;
            }
            float time_now = m_animation[this.m_curAnimation].time;
            float time = time_now * (1.0f - m_animation[this.m_curAnimation].normalizedTime);
            m_animation[sAnimationName].weight = 0.0f;
            m_animation.Blend(sAnimationName, 1, time);
        }

        public bool HaveAnimation(string sAnimationName)
        {
            if (null == m_animation || null == m_animation[sAnimationName])
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Plays at once with no cross-fade. Asking again for the current clip rewinds it to the
        /// start.
        /// </summary>
        public void ForcePlayAnimation(string sAnimationName)
        {
            if (null == m_animation || null == m_animation[sAnimationName])
            {
                return;
            }

            if (sAnimationName.Equals(this.m_curAnimation))
            {
                m_animation[sAnimationName].time = 0.0f;
            }
            else
            {
                this.m_curAnimation = sAnimationName;
            }
            m_animation.Play(sAnimationName);
        }

        // Start at a random progress, play immediately
        public void ForcePlayAnimationRandomProgress(string sAnimationName)
        {
            if (null == m_animation || null == m_animation[sAnimationName])
            {
                return;
            }

            if (sAnimationName.Equals(this.m_curAnimation))
            {
                // For the current clip this queues one more run after the present one, so playback
                // isn't cut off.
                m_animation.PlayQueued(sAnimationName);
            }
            else
            {
                this.m_curAnimation = sAnimationName;
                m_animation[sAnimationName].normalizedTime = UnityEngine.Random.Range(0.0f, 1.0f);
                m_animation.Play(sAnimationName);
            }
        }

        /// <summary>
        /// Records the clip name, but the clip that UpdateSpeed later starts is "play". Until then
        /// the unit cross-fades to idle, with a random delay from 0 to 0.5 s.
        /// </summary>
        public void PlayWin(string sAnimationName)
        {
            if (null == m_animation || null == m_animation[sAnimationName])
            {
                return;
            }
            this.m_fWinMinTime = UnityEngine.Random.Range(0.0f, 1.0f) * 0.5f;
            this.m_curAnimation = sAnimationName;
            m_bNeedPlayWinEffect = true;
            m_animation.CrossFade("idle", m_fCrossFadingTime);
        }

        /// <summary>
        /// Does nothing unless both clips exist. The second clip is set to loop, so after the first
        /// clip ends it keeps going.
        /// </summary>
        public void PlayDoubleAnimationWithSecoundLooped(string i_sPrimaryAnimation, string i_sSecoundLoopedAnimation)
        {
            if (null == m_animation || null == m_animation[i_sPrimaryAnimation] || null == m_animation[i_sSecoundLoopedAnimation])
            {
                return;
            }

            m_animation.CrossFade(i_sPrimaryAnimation, m_fCrossFadingTime);
            m_animation[i_sSecoundLoopedAnimation].wrapMode = WrapMode.Loop;
            m_animation.CrossFadeQueued(i_sSecoundLoopedAnimation, m_fCrossFadingTime);
            // The looped clip becomes the current one, so UpdateSpeed and later repeat checks
            // apply to it.
            this.m_curAnimation = i_sSecoundLoopedAnimation;
        }

        public void PlayQueuedAnimation(string i_sAnimationName)
        {
            if (null == m_animation || null == m_animation[i_sAnimationName])
            {
                return;
            }

            // A looping current clip never ends, so a queued clip would never start. In that case
            // the new clip cross-fades in at once.
            if ((null != m_animation[m_curAnimation]) && (m_animation[m_curAnimation].wrapMode == WrapMode.Loop))
            {
                CrossFadeAnimation(i_sAnimationName);
            }
            else
            {
                this.m_curAnimation = i_sAnimationName;
                // When nothing is playing there is nothing to queue behind, so the clip
                // cross-fades in directly.
                if (m_animation.isPlaying)
                {
                    m_animation.PlayQueued(i_sAnimationName);
                }
                else
                {
                    CrossFadeAnimation(i_sAnimationName);
                }
            }
        }

        public void CrossFadeAnimation(string i_sAnimationName, bool bRestart = false)
        {
            if (null == m_animation || null == m_animation[i_sAnimationName])
            {
                return;
            }

            // Asking again for the current clip leaves its progress alone unless bRestart is set,
            // which rewinds it to 0 and fades it in again.
            if (i_sAnimationName.Equals(this.m_curAnimation))
            {
                if (bRestart)
                {
                    m_animation[i_sAnimationName].normalizedTime = 0.0f;
                    m_animation.CrossFade(i_sAnimationName, m_fCrossFadingTime);
                }
                return;
            }

            this.m_curAnimation = i_sAnimationName;
            m_animation.CrossFade(i_sAnimationName, m_fCrossFadingTime);
        }

        /// <summary>
        /// Poses the model at once at the given time in seconds: the state is enabled and Sample
        /// applies it right away.
        /// </summary>
        public void SampleAnimationToTime(string sAnimationName, float fTime)
        {
            if (null == m_animation)
            {
                return;
            }
            this.m_curAnimation = sAnimationName;
            m_animation[sAnimationName].time = fTime;
            m_animation[sAnimationName].enabled = true;
            m_animation.Sample();
        }

        /// <summary>
        /// Like SampleAnimationToTime, but the position is a normalized progress from 0 to 1.
        /// </summary>
        public void SampleAnimationToProgress(string sAnimationName, float fProgress)
        {
            if (null == m_animation)
            {
                return;
            }
            this.m_curAnimation = sAnimationName;
            m_animation[sAnimationName].normalizedTime = fProgress;
            m_animation[sAnimationName].enabled = true;
            m_animation.Sample();
        }
    }
}
