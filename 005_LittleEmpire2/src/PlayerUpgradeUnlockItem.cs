/*
 * Shows one unlock row with a name and a description; the arrow sprite is turned off when the name
 * is null or empty.
 */
using UnityEngine;

public class PlayerUpgradeUnlockItem : MonoBehaviour
{
    public UISprite GOArrow;
    public UILabel LabelName;
    public UILabel LabelDescription;

    void Awake()
    {

    }

    void Start()
    {

    }

    public void InitItem(string para1, string para2)
    {
        GOArrow.enabled = !string.IsNullOrEmpty(para1);
        LabelName.text = para1;
        LabelDescription.text = para2;
    }
}
