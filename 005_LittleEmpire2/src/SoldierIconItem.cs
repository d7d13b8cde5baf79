using UnityEngine;

/// <summary>
/// Holds references to the name, level, count and icon widgets; it does not fill them itself.
/// </summary>
public class SoldierIconItem : MonoBehaviour
{
    public UILabel SName;
    public UILabel SLevel;
    public UILabel SCount;
    public UISprite SIcon;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
