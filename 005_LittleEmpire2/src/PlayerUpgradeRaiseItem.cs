/*
 * Shows one stat row for a level-up: a name, then the old and new integer values written as text.
 */
using UnityEngine;

public class PlayerUpgradeRaiseItem : MonoBehaviour
{
    public UILabel LabelName;
    public UILabel LabelOldValue;
    public UILabel LabelNewValue;

    void Awake()
    {

    }

    void Start()
    {

    }

    public void InitItem(string para1, int para2, int para3)
    {
        LabelName.text = para1;
        LabelOldValue.text = para2.ToString();
        LabelNewValue.text = para3.ToString();
    }
}
