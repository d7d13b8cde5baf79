using UnityEngine;

namespace Assets.Scripts.GameLogic.Camera
{
    /// <summary>
    /// 黑色遮罩，控制遮罩贴片的透明度
    /// </summary>
    public class BlackMaskBehaviour : MonoBehaviour
    {
        /// <summary>
        /// 黑色贴片 UISprite
        /// </summary>
        public UISprite sprite;

        /// <summary>
        /// 默认UISprite的透明度
        /// </summary>
        private float m_fDefaultAlpha;

        /// <summary>
        /// UISprite 当前透明度
        /// </summary>
        public float fCurentAlpha
        {
            // Reads and writes go straight to the sprite, so sprite must be assigned before use.
            get { return sprite.alpha; }
            set { this.sprite.alpha = value; }
        }

        /// <summary>
        /// Records the sprite's alpha at Start as the value that ResetToDefaultAlpha restores.
        /// </summary>
        void Start()
        {
            m_fDefaultAlpha = this.fCurentAlpha;
        }

        /// <summary>
        /// 回到UISprite初始透明度
        /// </summary>
        public void ResetToDefaultAlpha()
        {
            this.fCurentAlpha = m_fDefaultAlpha;
        }
    }
}
