/*
 * Makes a recruit grid cell's first child non-clickable by removing its Collider and UIButton at
 * Start, and reports clicks to ancestors together with this cell's index.
 */
using System;
using UnityEngine;
public class RecruitLotteryItem : MonoBehaviour
{
    public int index = 0;

    public RecruitLotteryItem()
    {
    }

    public void Start()
    {
        if (transform.childCount > 0)
        {
            UnityEngine.Collider collider = transform.GetChild(0).GetComponent<UnityEngine.Collider>();
            if (collider != null)
            {
                UnityEngine.Object.Destroy((UnityEngine.Object)collider);
            }
            UIButton component = transform.GetChild(0).GetComponent<UIButton>();
            if (component != null)
            {
                UnityEngine.Object.Destroy((UnityEngine.Object)component);
            }
        }
    }

    public void SendClickMessage()
    {
        Logger.Log("SendMessageUpwards OnClickGridItem");
        // Ancestors that define OnClickGridItem(int) receive index.
        SendMessageUpwards("OnClickGridItem", index);
    }
}
