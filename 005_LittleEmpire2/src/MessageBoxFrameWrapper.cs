using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;

public class MessageBoxFrameWrapper : MonoBehaviour
{
    public GameObject Desc;
    
    // Use this for initialization
    void Start ()
    {
        
    }

    /// <summary>
    /// Private and never called here, so it is presumably reached by name through NGUI/Unity
    /// messaging; renaming it silently breaks that.
    /// </summary>
    void SetMessageBoxDesc(string desc)
    {
        UILabel label = Desc.GetComponent<UILabel>();
        label.text = desc;
    }

    // Update is called once per frame
    void Update ()
    {
    }
}
