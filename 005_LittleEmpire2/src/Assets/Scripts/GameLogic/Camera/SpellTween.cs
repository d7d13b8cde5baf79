/*
 * Tweens a camera toward a target object. StartTween attaches the component to the camera object
 * and snaps the camera to a point 4 units along the target's forward and 2 up, looking at 0.5
 * above the target. Each Update moves the camera in a straight line toward 0.5 up over the
 * duration. It re-reads the target's transform every frame, so a moving target is followed.
 * SwitchToNext restarts the same sequence on a new target with the timer reset, and IsFinished
 * reports when time ran out; the component stays attached afterwards.
 */
using UnityEngine;

namespace Assets.Scripts.GameLogic.Camera
{
    class SpellTween : MonoBehaviour
    {
        GameObject m_cameraObj;
        GameObject m_targetObj;
        float m_totalTime;
        float m_duration;
        Vector3 m_sourcePos;
        Vector3 m_targetPos;
        bool m_finished = false;

        public bool IsFinished
        {
            get
            {
                return m_finished;
            }
        }

        public static SpellTween StartTween(GameObject cameraObj, GameObject target, float duration)
        {
            var tween = cameraObj.AddComponent<SpellTween>();
            tween.Tween(cameraObj, target, duration);
            return tween;
        }

        private void Tween(GameObject cameraObj, GameObject target, float duration)
        {
            m_cameraObj = cameraObj;
            m_targetObj = target;
            m_duration = duration;

            m_finished = false;

            m_totalTime = 0f;
            m_sourcePos = (target.transform.position + new Vector3(0f, 2f, 0f) + target.transform.forward * 4f);
            m_targetPos = (target.transform.position + new Vector3(0f, 0.5f, 0f));

            cameraObj.transform.position = m_sourcePos;
            cameraObj.transform.LookAt(m_targetPos);
        }

        public void SwitchToNext(GameObject target, float duration)
        {
            Tween(this.m_cameraObj, target, duration);
            //重新Tween当前的摄像机
        }

        public void Finish()
        {
            if (!m_finished)
            {
                m_finished = true;
            }
        }
        
        void Update()
        {
            m_totalTime += Time.deltaTime;
            // The ratio is linear: with a 2 s duration, after 1 s the camera is halfway between
            // the start point and the current end point.
            float ratio = m_totalTime / m_duration;
            if (m_totalTime / m_duration < 1f)
            {
                // With no target the camera stays put, but the timer still runs, so the tween
                // finishes on time.
                if (m_targetObj != null)
                {
                    var targetPos = m_targetObj.transform.position + m_targetObj.transform.forward * 4f + new Vector3(0f, 0.5f, 0f);
                    var lookAtPos = m_targetObj.transform.position + new Vector3(0f, 0.6f, 0f);
                    m_cameraObj.transform.position = m_sourcePos + (targetPos - m_sourcePos) * ratio;
                    m_cameraObj.transform.LookAt(m_targetPos + (lookAtPos - m_targetPos) * ratio);
                }
            }
            else
            {
                // Finish only sets the flag, and it is called again on each later frame.
                Finish();
            }
        }
    }
}
