using UnityEngine;

/// <summary>
/// Draws a 3D model shown in a screen after the screen's widgets, so it stays in front of them.
/// </summary>
public class RenderQueueController : MonoBehaviour
{
    public int RenderQueue = 3100;

    void Start()
    {
        foreach (Renderer r in GetComponentsInChildren<Renderer>())
        {
            if (r.material != null)
                r.material.renderQueue = RenderQueue;
        }
    }
}
