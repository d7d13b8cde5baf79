/*
 * Fills a fixed row of HeroListItem slots from a List<long> of hero ids. Slot i shows the i-th id
 * with the SelectHeroInList action, and slots past the list's end are hidden.
 */
using System.Collections.Generic;
using UnityEngine;

public class HeroListItemContainer : MonoBehaviour {

    public GameObject[] Items;

    void InitiateByData(object data)
    {
        List<long> list = (List<long>)data;
        for (int i = 0; i < Items.Length; ++i)
        {
            if (i < list.Count)
            {
                Items[i].SetActive(true);
                Items[i].GetComponent<HeroListItem>().InitHeroItem(list[i]);
                Items[i].GetComponent<HeroListItem>().InitFunctionName("SelectHeroInList");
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
