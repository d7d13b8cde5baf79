using UnityEngine;

namespace LittleEmpire2.GameLogic.Adventure
{
    /// <summary>
    /// Blurs, once, the scene behind the mask of the level info panel, by blurSize; removing the
    /// component takes the blur away. The blurring itself is the renderer's work.
    /// </summary>
    public class PreBlurOnce : MonoBehaviour
    {
        public float blurSize = 1f;
    }
}
