/*
 * Base for camera image effects: Start switches the component off when image effects or the shader
 * are unsupported, then sets the shader by name. The material property builds one hidden material
 * on first use, and OnDisable destroys it.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class ImageEffectBase : MonoBehaviour
{
    public Shader shader;
    Material m_Material;

    protected virtual void Start()
    {
        if (!SystemInfo.supportsImageEffects)
        {
            this.enabled = false;
            return;
        }

        if (!shader || !shader.isSupported)
        {
            this.enabled = false;
        }
        // This runs after the support checks, so the material is always built from the shader
        // found by name, not from the one assigned in the inspector.
        shader = Shader.Find("NewbieGuideEffect");
    }

    protected Material material
    {
        get
        {
            if (m_Material == null)
            {
                m_Material = new Material(shader);
                // HideAndDontSave keeps the material out of the hierarchy and out of saves, so
                // OnDisable has to destroy it.
                m_Material.hideFlags = HideFlags.HideAndDontSave;
            }
            return m_Material;
        }
    }

    protected virtual void OnDisable()
    {
        if (m_Material != null)
        {
            Destroy(m_Material);
            m_Material = null;
        }
    }
}
