/*
 * Shows a list of preview rewards in a fixed set of slots, hiding the slots that have no reward.
 * Rewards beyond the number of slots are not shown.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

public class RecruitPreviewConatiner : MonoBehaviour
{
    public GameObject[] Items;

    void InitiateByData(object objData)
    {
        List<PBViewReward> data = (List<PBViewReward>)objData;
        // For example, with 5 slots and 3 rewards, slots 0–2 show rewards 0–2 through LotteryItem
        // and slots 3–4 are deactivated.
        for (int i = 0; i < Items.Length; i++)
        {
            if (i < data.Count)
            {
                Items[i].SetActive(true);
                Items[i].GetComponent<LotteryItem>().RefreshRewardItem(data[i]);
            }
            else
            {
                Items[i].SetActive(false);
            }
        }
        // Turning the container off and on makes Unity run OnDisable and then OnEnable on it and
        // on its active children.
        this.gameObject.SetActive(false);
        this.gameObject.SetActive(true);
    }
}
