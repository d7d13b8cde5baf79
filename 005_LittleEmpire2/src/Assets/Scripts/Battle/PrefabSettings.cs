using UnityEngine;

namespace Assets.Scripts.Battle
{
    public enum PrefabStatus
    {
        Normal,
        End
    }

    /// <summary>
    /// On a battle prop such as a castle door: once its status is End it fades out at
    /// FadeOutSpeed (alpha per second) and hides itself.
    /// </summary>
    public class PrefabSettings : MonoBehaviour
    {
        public PrefabStatus PrefabStatus = PrefabStatus.Normal;

        public float FadeOutSpeed = 1f;

        float mAlpha = 1f;

        void Update()
        {
            if (PrefabStatus != PrefabStatus.End)
                return;
            mAlpha -= FadeOutSpeed * Time.deltaTime;
            foreach (Renderer renderer in GetComponentsInChildren<Renderer>())
            {
                Color color = renderer.material.color;
                color.a = Mathf.Max(mAlpha, 0f);
                renderer.material.color = color;
            }
            if (mAlpha <= 0f)
                gameObject.SetActive(false);
        }
    }
}
