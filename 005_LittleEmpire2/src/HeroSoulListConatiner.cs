/*
 * Fills a fixed row of HeroImprintItem slots from a List<int>, one value per slot with the
 * ConvertSoulToHero action. Slots past the list's end are hidden, and each slot is set up before
 * it is activated.
 */
using System.Collections.Generic;
using UnityEngine;

public class HeroSoulListConatiner : MonoBehaviour {

    public GameObject[] Items;

    void InitiateByData(object data)
    {
        List<int> list = (List<int>)data;
        for (int i = 0; i < Items.Length; ++i)
        {
            if (i < list.Count)
            {
                Items[i].GetComponent<HeroImprintItem>().InitImprintItem(list[i]);
                Items[i].GetComponent<HeroImprintItem>().InitFunctionName("ConvertSoulToHero");
                Items[i].SetActive(true);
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
