using System;
using UnityEngine;

/// <summary>
/// Creates health bars under this object and drives them from old, delta and total values.
/// </summary>
public class HPProgressBarContainerWrapper : MonoBehaviour
{
    public GameObject ProgressBatItem;

    /// <summary>
    /// New bars start inactive and parented here; the caller activates them.
    /// </summary>
    public GameObject NewHpBarItem()
    {
        GameObject obj2 = UnityEngine.Object.Instantiate(this.ProgressBatItem) as GameObject;
        obj2.SetActive(false);
        obj2.transform.parent = base.transform;
        return obj2;
    }

    public void ShowHp(Transform trans, int oldValue, int newValue, int totalValue, bool isReduce, GameObject progressItem)
    {
        int num;
        if (isReduce)
        {
            num = oldValue - newValue;
        }
        else
        {
            num = oldValue + newValue;
        }
        int x = num;
        HPProgressHelper component = progressItem.GetComponent<HPProgressHelper>();
        component.SetCameraTrans(trans);
        component.ChangeHpValueTo(((float) x) / ((float) totalValue), ((float) oldValue) / ((float) totalValue));
    }
}
