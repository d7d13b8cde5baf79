/*
 * Builds the crusade reward-history list, with one cloned item for each key in
 * CrusadeRewardFrame.rewardData, which OpenRewardListFrame fills.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

public class CrusadeRewardFrameWrapper : MonoBehaviour
{
    public GameObject rewardTemplateItem;
    public UIGrid rewardGrid;
    void Start()
    {
    }

    void InitRewardList()
    {
        // Clones are added without clearing earlier ones, so each call appends a full set.
        foreach (int i in CrusadeRewardFrame.rewardData.Keys)
        {
            GameObject item = GameObject.Instantiate(rewardTemplateItem) as GameObject;
            item.SetActive(true);
            item.transform.parent = rewardGrid.transform;
            item.transform.localScale = Vector3.one;
            item.transform.localPosition = Vector3.zero;

            item.GetComponent<CrusadeRewardItem>().RefreshRewards(i, CrusadeRewardFrame.rewardData[i]);
        }

        rewardGrid.Reposition();
    }
    
    void CloseUI()
    {
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.CRUSADE_REWARD_FRAME, false);
    }
}
