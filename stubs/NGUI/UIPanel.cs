// Stand-in for NGUI's UIPanel, UIScrollView and SpringPanel: panels keep their alpha and clipping; scrolling is inert.
using UnityEngine;

public class UIPanel : UIRect
{
    float mAlpha = 1f;

    // Centre x, y and size of the clipped area.
    public Vector4 clipRange;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }

    public void SetDirty() { }
    public bool IsVisible(UIWidget w) { return true; }
    public void SetRect(float x, float y, float width, float height) { clipRange = new Vector4(x + width * 0.5f, y + height * 0.5f, width, height); }
}

public class UIScrollView : MonoBehaviour
{
    public delegate void OnDragFinished();

    public OnDragFinished onDragFinished;
    public Vector3 currentMomentum = Vector3.zero;

    public UIPanel panel { get { return GetComponent<UIPanel>(); } }

    public void ResetPosition() { }
    public void SetDragAmount(float x, float y, bool updateScrollbars) { }
    public void Press(bool pressed) { }
    public void Drag() { }
    public void Scroll(float delta) { }
}

// Springs a panel to a position: here it is there at once.
public class SpringPanel : MonoBehaviour
{
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        go.transform.localPosition = pos;
        SpringPanel sp = go.GetComponent<SpringPanel>();
        return sp != null ? sp : go.AddComponent<SpringPanel>();
    }
}
