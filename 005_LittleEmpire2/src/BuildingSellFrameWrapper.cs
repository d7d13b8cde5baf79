using UnityEngine;

public class BuildingSellFrameWrapper : MonoBehaviour
{
    public GameObject Desc;
    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Writes the text into the UILabel on Desc; Desc must have a UILabel component.
    /// </summary>
    public void SetBuildingSellDesc(string d)
    {
        UILabel text = Desc.GetComponent<UILabel>();
        text.text = d;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
