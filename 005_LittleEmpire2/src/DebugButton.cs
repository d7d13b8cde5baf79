using UnityEngine;

public class DebugButton : MonoBehaviour
{
    /// <summary>
    /// The index of the widget.
    /// </summary>
	public int index;


    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    void OnClick()
    {
        // Forwards index up the hierarchy; having no receiver is allowed.
        SendMessageUpwards("DebugButtonMessage", index, SendMessageOptions.DontRequireReceiver);
    }
}
