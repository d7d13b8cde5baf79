/*
 * Shows the result of a sweep as one row per round, stacked downward in a scroll view, with an
 * optional bonus reward block under the last row. SetData only stores the response and starts a
 * frame countdown in delayran. Update rebuilds the rows three frames later, then resets the scroll
 * position again 24 frames after the rebuild and marks the panel dirty one frame after that. On
 * that last step it also shows the player upgrade frame if its upgrade flag is set.
 */
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.UnityEx;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class AdventureSweepResultWrapper : MonoBehaviour {
    public AdventureSweepRound SweepRoundItem;
    public GameObject BonusRewardObj;
    public UIScrollView ScrollView;
    public UIGrid BonusRewardGrid;

    public AdventureSweepRewardItem RewardItem;

    List<PBInstanceSweepMessage.PBSweepReward> rewards;
    List<com.zenmera.highlordserver.proto.view.PBViewReward> duoluoRewards;

    /// <summary>
    /// Frame countdown. Positive values count down to the rebuild, and values down to -25 schedule
    /// the later steps. Because it starts at 0, the -24 and -25 steps also run once before any
    /// SetData.
    /// </summary>
    int delayran = 0;

    void Start() {
    }

    void Update() {
        // From SetData's 3, the third Update reaches 0 and rebuilds; counting stops once the value
        // reaches -26.
        if (delayran > 0) {
            delayran--;
            if (delayran == 0) {
                RefreshUI();
                ScrollView.ResetPosition();
            }
        } else if (delayran > -26) {
            delayran--;
            if (delayran == -24) {
                ScrollView.ResetPosition();
            } else if (delayran == -25) {
                ScrollView.GetComponent<UIPanel>().SetDirty();
                // 查看玩家信息界面中的等级变化
                if (PlayerUpgradeFrame.Instance.GetShowUpgradeFlag()) {
                    PlayerUpgradeFrame.Instance.InitUI();
                    PlayerUpgradeFrame.Instance.SetShowUpgradeFlag(false);
                }
            }
        }
    }

    /// <summary>
    /// Lays out count rows of placeholder content, stacked the same way as RefreshUI.
    /// </summary>
    private void GenerateMockupItems(int count) {
        float rowsBottomY = 0f;
        for (int i = 0; (i < count); i++) {
            GameObject roundObj = (GameObject)UnityEngine.Object.Instantiate(SweepRoundItem.gameObject);
            roundObj.SetActive(true);
            AdventureSweepRound component = roundObj.GetComponent<AdventureSweepRound>();
            component.GenerateMockupItems(i);
            component.transform.parent = ScrollView.transform;
            component.transform.ResetLocalTRS();
            // Each row sits 50 units below the running bottom edge, and the edge then drops by
            // that row's BottomBackgroundSpace. With spaces of 200 and 180, the rows sit at y -50
            // and -250 and the bonus block at -430.
            component.transform.localPosition = new Vector3(0f, (rowsBottomY - 50f), 0f);

            rowsBottomY -= component.BottomBackgroundSpace;
        }

        ScrollView.ResetPosition();
    }

    private void RefreshUI() {
        // Removes only the round rows, so the bonus block and other children of the scroll view
        // stay in place.
        ScrollView.gameObject.RemoveChildrenWithComponent<AdventureSweepRound>();

        float rowsBottomY = 0f;
        for (int i = 0; (i < rewards.Count); i++) {
            GameObject roundObj = (GameObject)UnityEngine.Object.Instantiate(SweepRoundItem.gameObject);
            roundObj.SetActive(true);
            AdventureSweepRound component = roundObj.GetComponent<AdventureSweepRound>();
            // Round numbers shown are 1-based.
            component.SetData(rewards[i], i + 1);
            component.transform.parent = ScrollView.transform;
            component.transform.ResetLocalTRS();
            component.transform.localPosition = new Vector3(0f, (rowsBottomY - 50f), 0f);

            rowsBottomY -= component.BottomBackgroundSpace;
        }

        BonusRewardGrid.gameObject.RemoveAllChildren();
        // With no extra rewards the bonus block is hidden.
        if (duoluoRewards.Count > 0) {
            BonusRewardObj.SetActive(true);

            // Placed 50 units below the last row, using the same rule as the rows.
            BonusRewardObj.transform.localPosition = new Vector3(0f, (rowsBottomY - 50f), 0f);
            for (int i = 0; (i < duoluoRewards.Count); i++) {
                GameObject rewardObj = (GameObject)UnityEngine.Object.Instantiate(RewardItem.gameObject);
                rewardObj.SetActive(true);
                AdventureSweepRewardItem component = rewardObj.GetComponent<AdventureSweepRewardItem>();
                component.SetData(duoluoRewards[i]);
                component.transform.parent = BonusRewardGrid.transform;
                component.transform.ResetLocalTRS();
            }
            BonusRewardGrid.repositionNow = true;
        } else {
            BonusRewardObj.SetActive(false);
        }
    }

    /// <summary>
    /// Sets the data.
    /// </summary>
    /// <param name="response">Response.</param>
    public void SetData(PBInstanceSweepMessage.PBResponse response) {
        this.rewards = response.result;
        this.duoluoRewards = response.extraReward;

        // Building is deferred to Update rather than done here.
        delayran = 3;
    }
}
