/*
 * Fills one list row from a List<UIGameItem>. Each slot with a matching item is shown and
 * refreshed, and surplus slots are hidden. The row object is then switched off and on again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class EquipItemContainer : MonoBehaviour
{
    public GameObject[] Items;

    private void InitiateByData(object data)
    {
        List<UIGameItem> equips = (List<UIGameItem>)data;

        for (int i = 0; i < Items.Length; i++)
        {
            if (i < equips.Count)
            {
                Items[i].SetActive(true);
                Items[i].GetComponent<EquipItem>().RefreshItem(equips[i]);
            }
            else
            {
                Items[i].SetActive(false);
            }
        }

        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
}
