/*
 * Creates inactive HP bars under this object from the ProgressBatItem prefab, and updates a given
 * bar through its HPProgressHelper.
 */
using System;
using UnityEngine;

public class HPProgressBarContainerWrapper : MonoBehaviour
{
    public GameObject ProgressBatItem;

    public GameObject NewHpBarItem()
    {
        GameObject hpBar = UnityEngine.Object.Instantiate(this.ProgressBatItem) as GameObject;
        hpBar.SetActive(false);
        hpBar.transform.parent = base.transform;
        return hpBar;
    }

    /// <summary>
    /// Passes the new and old HP as fractions of totalValue: old 80, change 30, total 100 with
    /// isReduce gives 50, so 0.5 from 0.8. Because this is float division, a zero total yields
    /// infinity or NaN rather than an exception.
    /// </summary>
    public void ShowHp(Transform trans, int oldValue, int newValue, int totalValue, bool isReduce, GameObject progressItem)
    {
        int hpAfter;
        if (isReduce)
        {
            hpAfter = oldValue - newValue;
        }
        else
        {
            hpAfter = oldValue + newValue;
        }
        HPProgressHelper progressHelper = progressItem.GetComponent<HPProgressHelper>();
        progressHelper.SetCameraTrans(trans);
        progressHelper.ChangeHpValueTo(((float) hpAfter) / ((float) totalValue), ((float) oldValue) / ((float) totalValue));
    }
}
