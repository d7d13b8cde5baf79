/*
 * Fills one round of a sweep result. SetData stores the round's rewards and index, then RefreshUI
 * titles the round and clears the grid. Gold and player XP go to their own labels, and every other
 * reward becomes an active clone of RewardItemObj under Grid. Finally the bottom background moves
 * down by the space the grid rows take.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2;
using LittleEmpire2.UnityEx;
using com.zenmera.highlordserver.proto.view;

public class AdventureSweepRound : MonoBehaviour
{
    public UILabel TitleLabel;
    public UILabel EXLabel;
    public UILabel GoldLabel;
    
    public GameObject RewardItemObj;
    public UIGrid Grid;
    public Transform BottomBackgroundTrans;

    private PBInstanceSweepMessage.PBSweepReward _data;
    private int roundIndex;

    public const float MIN_UPPER_SPACE = 100;
    public const float MIN_BOTTOM_BACKGROUND_HEIGHT = 120;
    // 扫荡数目较多时，底部背景会被滚动区域遮挡，所以要挪一挪
    public float BottomBackgroundSpace
    {
        get
        {
            // Counts every reward, gold and XP entries included, and needs maxPerLine above zero.
            // With maxPerLine 4 and 7 rewards, (7 + 4 - 3) / 4 = 2 rows, so the space is 2 *
            // cellHeight + 100.
            var row = (_data.reward.Count + Grid.maxPerLine - 3) / Grid.maxPerLine;
            return row * Grid.cellHeight + MIN_UPPER_SPACE;
        }
    }

    /// <summary>
    /// Adds count blank clones with no data and does not clear the grid first.
    /// </summary>
    public void GenerateMockupItems(int count)
    {
        for (int i = 0; i < count; i++)
        {
            var go = (GameObject)Instantiate(RewardItemObj);
            go.gameObject.SetActive(true);
            go.transform.parent = Grid.transform;
            go.transform.ResetLocalTRS();
        }

        Grid.repositionNow = true;
    }

    private void RefreshUI()
    {
        TitleLabel.text = string.Format(App.Multilanguage.GetMutiText("text_480"), roundIndex);
        Grid.gameObject.RemoveAllChildren();
        for (int i = 0; i < _data.reward.Count; i++)
        {
            var rewardData = _data.reward[i];
            // Gold and XP never get a grid cell, and a later entry of the same type overwrites the
            // label. A round without them keeps the label text from before.
            if (rewardData.type == (int)GlobalType.Gold)
            {
                GoldLabel.text = rewardData.count.ToString();
                continue;
            }
            
            if (_data.reward[i].type == (int)GlobalType.PlayerXP)
            {
                EXLabel.text = rewardData.count.ToString();
                continue;
            }

            var go = (GameObject)Instantiate(RewardItemObj);
            go.gameObject.SetActive(true);
            go.transform.parent = Grid.transform;
            go.transform.ResetLocalTRS();
            go.GetComponent<AdventureSweepRewardItem>().SetData(rewardData);
        }

        Grid.repositionNow = true;
        // For example, 2 rows of cellHeight 100 give a space of 300, so the background sits at y =
        // 120 - 300 = -180.
        BottomBackgroundTrans.localPosition = new Vector3(0, MIN_BOTTOM_BACKGROUND_HEIGHT - BottomBackgroundSpace, 0);
    }

    public void SetData(PBInstanceSweepMessage.PBSweepReward data, int index)
    {
        _data = data;
        roundIndex = index;
        RefreshUI();
    }
}
