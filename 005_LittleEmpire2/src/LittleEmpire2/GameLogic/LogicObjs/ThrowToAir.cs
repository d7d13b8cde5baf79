using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    /// <summary>
    /// Throws a hit warrior's model up and lets it fall back to where it stood, once.
    /// </summary>
    public class ThrowToAir : FreezableBehaviour
    {
        const float Duration = 0.6f;
        const float Height = 1.5f;

        float mTime;
        float mBaseY;

        void Start()
        {
            mBaseY = transform.localPosition.y;
        }

        void Update()
        {
            if (freezing)
                return;
            mTime += Time.deltaTime;
            float t = Mathf.Min(mTime / Duration, 1f);
            Vector3 p = transform.localPosition;
            p.y = mBaseY + 4f * Height * t * (1f - t);
            transform.localPosition = p;
            if (t >= 1f)
                Destroy(this);
        }
    }
}
