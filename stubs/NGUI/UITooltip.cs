// Stand-in for NGUI's UITooltip: the one live tooltip shows the text handed to ShowText.
using UnityEngine;

public class UITooltip : MonoBehaviour
{
    static UITooltip mInstance;

    public Camera uiCamera;
    public UILabel text;
    public UISprite background;

    protected Transform mTrans;
    protected float mTooltip;
    protected Vector3 mPos, mSize;

    void Awake()
    {
        mInstance = this;
        mTrans = transform;
    }

    void OnDestroy()
    {
        if (mInstance == this) mInstance = null;
    }

    /// <summary>
    /// Only sets the label and the target opacity; NGUI's also sizes the background and places the
    /// tooltip at the pointer.
    /// </summary>
    protected virtual void SetText(string tooltipText)
    {
        mTooltip = string.IsNullOrEmpty(tooltipText) ? 0f : 1f;
        if (text != null) text.text = tooltipText;
    }

    public static void ShowText(string tooltipText)
    {
        if (mInstance != null) mInstance.SetText(tooltipText);
    }
}
