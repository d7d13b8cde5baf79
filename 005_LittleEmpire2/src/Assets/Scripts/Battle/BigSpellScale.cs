using UnityEngine;

namespace Assets.Scripts.Battle
{
    /// <summary>
    /// 加在技能特效物体上，配合SetActive，实现技能特效开始时极速放大然后缩小.
    /// Attach this script to a GameObject that has the Spell effects on it. Then use SetActive to enable the effect and it will scale up a lot and then quickly back down.
    /// </summary>
    class BigSpellScale : MonoBehaviour
    {
        /// <summary>
        /// 动画时长，秒.
        /// Animation duration, in seconds.
        /// </summary>
        public float duration = 0.7f;

        private float initScale;    //初始缩放 initial scale
        private float currentScale; //当前缩放 current scale
        private float passedTiming; //当前持续时间 current playing duration
        private bool isUp = true;   //是否处于放大状态 up state or down state
        // Use this for initialization
        void Start()
        {
            // Only the x axis is read; all three axes are later set to this value, so a
            // non-uniform scale becomes uniform.
            initScale = transform.localScale.x;
        }

        /// <summary>
        /// 对象销毁的时候.
        /// When obj is destroyed, reset the scale.
        /// </summary>
        void OnDestroy()
        {
            // Runs when Update destroys this component after the shrink, leaving the object at its
            // starting size.
            transform.localScale = new Vector3(initScale, initScale, initScale);
        }

        /// <summary>
        /// initScale is not copied; the copy reads its own in Start. A source already shrinking
        /// passes duration 0.15.
        /// </summary>
        public void Copy(BigSpellScale s)
        {
            duration = s.duration;
            currentScale = s.currentScale;
            passedTiming = s.passedTiming;
            isUp = s.isUp;
        }

        void Update()
        {
            if (isUp) //放大状态 up state
            {
                passedTiming += Time.deltaTime;

                // The frame that passes duration sets no scale, so currentScale keeps the last
                // value below 1.5 times initScale.
                if (passedTiming > duration)
                {
                    ScaleDown();
                }
                else
                {
                    /* 用 sin 函数计算放大倍数 */
                    float param = (passedTiming / duration) * Mathf.PI * 0.5f;
                    // Grows from 1 to 1.5 times initScale; with duration 0.7, at 0.35s
                    // sin(π/4)≈0.707 gives about 1.35 times.
                    currentScale = initScale * (1f + (float)System.Math.Sin(param) * 0.5f);

                    transform.localScale = new Vector3(currentScale, currentScale, currentScale);
                }
            }
            else
            {
                passedTiming += Time.deltaTime;

                if (passedTiming > duration)
                {
                    // Only this component is removed; the GameObject stays.
                    Destroy(this);//Destroy this component once the shrink duration has passed
                }
                else
                {
                    /* 用 cos 函数计算缩放倍数 */
                    float param = (passedTiming / duration) * Mathf.PI * 0.5f;
                    // cos falls from 1 to 0, easing from the peak scale back to initScale over the
                    // shrink duration.
                    float scale = initScale + ((currentScale - initScale) * (float)System.Math.Cos(param));
                    transform.localScale = new Vector3(scale, scale, scale);
                }
            }

        }

        private void ScaleDown()
        {
            isUp = false;

            // Overwrites the grow duration, so the shrink lasts 0.15s and the grow time is not
            // kept.
            duration = 0.15f;//变小持续时间 duration of down size

            passedTiming = 0f;
        }
    }
}
