// Stand-in for NGUI's input widgets (UIButtonColor, UIButton, UIButtonScale, UIButtonMessage, UIToggle, UIToggledObjects,
// UIInput, UIEventListener): a click is an OnClick message, as UICamera sends it.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public Color defaultColor = Color.white, hover = new Color(0.88f, 0.88f, 0.88f);
}

public class UIButton : UIButtonColor
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public bool isEnabled = true;

    void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}

public class UIButtonScale : MonoBehaviour { }

// On a click, sends its target (its own object if none) the message functionName with the clicked object.
public class UIButtonMessage : MonoBehaviour
{
    public GameObject target;
    public string functionName;

    void OnClick()
    {
        (target != null ? target : gameObject).SendMessage(functionName, gameObject, SendMessageOptions.DontRequireReceiver);
    }
}

public class UIToggle : MonoBehaviour
{
    // The toggle being clicked, while its click is handled.
    public static UIToggle current;

    public bool startsActive;

    // Toggles of one group (other than 0) are radio buttons: a click turns one on and the others off.
    public int group;

    // Run as a click changes the value, with current set to this toggle.
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public bool value { get { return startsActive; } set { startsActive = value; } }
    public bool isChecked { get { return value; } set { this.value = value; } }

    void OnClick()
    {
        if (group != 0 && value) return;
        current = this;
        if (group != 0)
            foreach (UIToggle other in FindObjectsOfType<UIToggle>())
                if (other.group == group) other.value = false;
        value = !value;
        EventDelegate.Execute(onChange);
        current = null;
    }
}

public class UIToggledObjects : MonoBehaviour
{
    public List<GameObject> activate = new List<GameObject>();
}

public class UIInput : MonoBehaviour
{
    string mValue = "";

    public UILabel label;

    // Shown on the label as it is set.
    public string value
    {
        get { return mValue; }
        set
        {
            mValue = value ?? "";
            if (label != null) label.text = mValue;
        }
    }

    public string text { get { return value; } }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;

    void OnClick()
    {
        if (onClick != null) onClick(gameObject);
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        return listener != null ? listener : go.AddComponent<UIEventListener>();
    }
}
