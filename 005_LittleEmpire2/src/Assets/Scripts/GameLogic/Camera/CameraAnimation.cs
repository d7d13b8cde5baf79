/*
 * Plays a one-shot camera flyby from a prefab loaded through App.Resource. Each frame it copies
 * the position of an animated camera node onto this object's camera and aims it at an animated
 * target node. Play spawns the prefab and starts its clip. Update drives the camera until the clip
 * stops, then calls the finished callback and removes this component, whose OnDestroy deletes the
 * spawned prefab.
 */
using Assets.Scripts.GameLogic.Camera;
using LittleEmpire2;
using UnityEngine;

namespace Assets.Scripts.GameLogic.Camera
{
    /// <summary>
    /// CameraAnimation
    /// </summary>
    class CameraAnimation : MonoBehaviour
    {
        public delegate void OnFinished();

        private OnFinished mfinishedCB;

        private GameObject animPack;
        private Animation anim;
        private Transform cameraTrans;
        private Transform targetTrans;

        void OnDestroy()
        {
            if (animPack != null)
            {
                Destroy(animPack);
                animPack = null;
            }
        }

        public void Play(string assetName, OnFinished finishedCB, float speed = 1f)
        {
            mfinishedCB = finishedCB;

            Object obj = App.Resource.LoadRes(assetName);

            animPack = (Instantiate(obj) as GameObject);

            anim = animPack.animation;

            Transform[] trans = animPack.GetComponentsInChildren<Transform>();
            // Any child whose name contains "Target" becomes the look-at point. Every other
            // transform, the root included, overwrites cameraTrans, so the last non-target
            // transform in hierarchy order is the one used.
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

            anim.wrapMode = WrapMode.Once;
            anim["Take 001"].speed = speed;
            anim.Play("Take 001");
        }

        void Update()
        {
            if (animPack != null)
            {
                camera.transform.position = cameraTrans.position;
                camera.transform.LookAt(targetTrans);

                if (anim.isPlaying == false)
                {
                    if (mfinishedCB != null)
                    {
                        mfinishedCB();
                    }

                    Destroy(this); // 自己销毁
                }
            }
        }
    }
}
