using UnityEngine;

/// <summary>
/// The toast UICommon shows: one line of text that hides itself after Duration seconds.
/// </summary>
public class ToastView : MonoBehaviour
{
    public UILabel Label;
    public float Duration = 2f;

    public void ShowMessage(string message)
    {
        gameObject.SetActive(true);
        Label.text = message;
        CancelInvoke("Hide");
        Invoke("Hide", Duration);
    }

    void Hide()
    {
        gameObject.SetActive(false);
    }
}
