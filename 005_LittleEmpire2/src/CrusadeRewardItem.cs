/*
 * Builds one wave row of a crusade reward list. RefreshRewards clears the grid, writes the
 * localized wave title and shifts the grid left by the item count. It then routes each reward:
 * type 98000001 goes into the gold label, and every other reward is cloned from the template into
 * the grid. Finally the grid is repositioned.
 */
using UnityEngine;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;

public class CrusadeRewardItem : MonoBehaviour {

    public UILabel waveNum;
    public UIGrid rewardGrid;
    public UILabel gold;

    public GameObject rewardTemplateItem;

	// Use this for initialization
	void Start () {
	
	}
	
    public void RefreshRewards(int waveIndex, List<PBViewReward> rewardsList) {
        Radical.DeactivateChildren(rewardGrid.transform);

        Radical.DestroyChildren(rewardGrid.transform);
        // The wave number is shown as waveIndex plus one, so index 0 is formatted as 1.
        waveNum.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_954"),(waveIndex+1).ToString());
        ResetGridPosByItemNum(rewardsList.Count-1);
        foreach (PBViewReward reward in rewardsList) {
            if (reward.type == 98000001)
            {
                gold.text = reward.count.ToString();
            }
            else {
                AddOneRewardItem(reward);
            }
        }
        rewardGrid.Reposition();
    }
    void AddOneRewardItem(PBViewReward reward)
    {
        GameObject tmpObject = Instantiate(rewardTemplateItem) as GameObject;
        tmpObject.SetActive(true);
        tmpObject.transform.parent = rewardGrid.transform;
        tmpObject.transform.localScale = Vector3.one;
        // After parenting, scale and position are reset, so each clone sits at the grid origin
        // until Reposition lays it out.
        tmpObject.transform.localPosition = Vector3.zero;
        LotteryItem lotteryItem = tmpObject.GetComponent<LotteryItem>();
        lotteryItem.RefreshRewardItem(reward);
        tmpObject.AddComponent<QuickShowItemInfo>().Init(reward.type, reward.level);
    }

    void ResetGridPosByItemNum(int itemNum) {
        float cellSize = rewardGrid.cellWidth;
        if (itemNum > 1)
        {
            // The grid is offset by half a cell for each item beyond the first. For example,
            // itemNum 3 with 100-wide cells gives x = -(2 × 50) = -100. Counts of 0 or 1 leave the
            // position unchanged.
            float totalOffset = (float)(itemNum - 1) * ((float)cellSize * 0.5f);
            // Only x changes; y and z keep the current local position.
            rewardGrid.gameObject.transform.localPosition = new Vector3(-totalOffset, rewardGrid.gameObject.transform.localPosition.y, rewardGrid.gameObject.transform.localPosition.z);
        }
    }
}
