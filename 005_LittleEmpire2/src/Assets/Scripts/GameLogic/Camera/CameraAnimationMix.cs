/*
 * Plays a list of camera animation prefabs in turn, each Play call taking the next one and
 * wrapping back to the first. Rather than setting the camera outright, each Clip adds the
 * per-frame change of its animated camera node's position and look direction to the real camera,
 * so a clip moves the camera relative to wherever it already is. Initiate must run once before
 * Play. Update advances only the current clip, holds it still while an iTween component sits on
 * this object, and fires the finished callback when the clip stops.
 */
using Assets.Scripts.GameLogic.Camera;
using LittleEmpire2;
using UnityEngine;

namespace Assets.Scripts.GameLogic.Camera
{
    /// <summary>
    /// CameraAnimationMix
    /// </summary>
    class CameraAnimationMix : MonoBehaviour
    {
        private class Clip
        {
            private GameObject animPack;
            private Animation anim;
            private AnimationState animState;
            private Transform cameraTrans;
            private Transform targetTrans;

            /// <summary>
            /// prevPos and prevDir hold the animated node's values from the last frame. Prepare
            /// seeds them, so the first Update moves the camera by zero.
            /// </summary>
            private Vector3 prevPos;
            private Vector3 prevDir;

            private float delay;

            public Clip(string name)
            {
                Object obj = App.Resource.LoadRes(name);

                animPack = (Instantiate(obj) as GameObject);

                anim = animPack.animation;

                Transform[] trans = animPack.GetComponentsInChildren<Transform>();
                // Child names containing "Target" give the look-at node; any other transform
                // overwrites cameraTrans.
                foreach (Transform tran in trans)
                {
                    if (tran.name.Contains("Target"))
                    {
                        targetTrans = tran;
                    }
                    else
                    {
                        cameraTrans = tran;
                    }
                }
            }

            /// <summary>
            /// Rewinds the clip to time 0 at normal speed and samples it, so the nodes already sit
            /// at their first-frame pose before prevPos and prevDir are read. Any earlier pause
            /// delay is dropped.
            /// </summary>
            public void Prepare()
            {
                animState = anim["Take 001"];
                animState.wrapMode = WrapMode.Once;
                animState.time = 0;
                animState.speed = 1;

                anim.Play("Take 001");
                anim.Sample();

                prevPos = cameraTrans.position;
                prevDir = Vector3.Normalize(targetTrans.position - prevPos);
                delay = 0;
            }

            public void Destroy()
            {
                if (animPack != null)
                {
                    Object.Destroy(animPack);
                    animPack = null;
                }
            }

            public void Pause(float pauseDelay)
            {
                animState.speed = 0;
                delay = pauseDelay;
            }

            /// <summary>
            /// Returns true while the clip should keep running. When play is false, the animation
            /// is held at its current time and the wait is raised to at least 4 seconds, so
            /// movement resumes only 4 seconds after the blocking iTween is gone. When play is
            /// true, a pending wait counts down by frame time, and speed returns to 1 once the wait
            /// reaches zero or below.
            /// </summary>
            public bool Update(bool play, Transform camTrans)
            {
                if (animPack != null)
                {
                    if (play)
                    {
                        if (delay > 0)
                        {
                            delay -= Time.deltaTime;
                        }
                        else
                        {
                            animState.speed = 1;
                        }
                    }
                    else
                    {
                        animState.speed = 0;

                        if (delay < 4)
                        {
                            delay = 4;
                        }
                        return true;
                    }

                    if (anim.isPlaying)
                    {
                        camTrans.position += (cameraTrans.position - prevPos);

                        Vector3 dir = Vector3.Normalize(targetTrans.position - cameraTrans.position);

                        camTrans.forward += (dir - prevDir);

                        prevPos = cameraTrans.position;
                        prevDir = dir;

                        return true;
                    }
                }

                // False when the prefab was destroyed or the clip has stopped; the owner then
                // calls the callback and drops this clip.
                return false;
            }
        }

        public delegate void OnFinished();

        private OnFinished _finishedCB;

        private Clip[] clips;

        private Clip clip;

        private int index;

        void OnDestroy()
        {
            if (clips != null)
            {
                foreach (Clip c in clips)
                {
                    c.Destroy();
                }
                clips = null;
            }
        }

        public void Initiate(string[] res)
        {
            if (clips != null)
                return;

            clips = new Clip[res.Length];

            for (int i = 0; i < clips.Length; ++i)
            {
                clips[i] = new Clip(res[i]);
            }
        }

        public void Play(OnFinished finishedCB = null)
        {
            _finishedCB = finishedCB;

            clip = clips[index];
            clip.Prepare();

            // index wraps: with 3 clips, successive calls play clips 0, 1, 2, 0 and so on.
            ++index;
            if (index > clips.Length - 1)
                index = 0;
        }

        public void Pause(float delay)
        {
            if (clip != null)
                clip.Pause(delay);
        }

        void Update()
        {
            if (clip != null)
            {
                bool play = GetComponent<iTween>() == null; // 任意一条动画播放, 中止所有镜头移动

                if (!clip.Update(play, camera.transform))
                {
                    if (_finishedCB != null)
                    {
                        _finishedCB();
                    }

                    clip = null;
                }
            }
        }
    }
}
