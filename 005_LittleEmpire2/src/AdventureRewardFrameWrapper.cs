/*
 * Shows the star-chest rewards for one adventure instance: the instance's total star rank, the
 * star threshold for each chest, whether each chest is already withdrawn, and the reward items
 * inside each chest. RefreshUI rebuilds the whole panel from the adventure data system and config.
 * It runs when SetInstanceID stores a new instance and again on every Change event from the user
 * data system, which Start subscribes to and OnDestroy unsubscribes from. A withdraw button routes
 * its chest slot through the GUI message manager as a "WithdrawImpl" message. WithdrawImpl checks
 * the rank against that slot's threshold before it sends the open request, and its callback shows
 * the received rewards.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.HttpMsgHandler;
using LittleEmpire2;
using LittleEmpire2.UnityEx;
using System.Collections.Generic;
using LittleEmpire2.Base.Sound;
using System.Linq;
using System;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;

public class AdventureRewardFrameWrapper : MonoBehaviour {
    public UILabel StarCountLabel;
    public UILabel[] StarCountLevelLabels;
    public UIButton[] WithdrawButtons;
    public GameObject[] GotLabelObjs;
    public UISprite[] ChestIcons;
    /// <summary>
    /// Indexed by chest slot, so only slots 0 to 2 have a closed-chest sprite name.
    /// </summary>
    public static readonly string[] Index2NormalIcon = { "icon_box_glod", "icon_box_silver", "icon_box_normal" };
    /// <summary>
    /// Open-chest counterparts of Index2NormalIcon, in the same slot order.
    /// </summary>
    public static readonly string[] Index2OpenIcon = { "icon_box_glod2", "icon_box_silver2", "icon_box_normal2" };
    public GameObject[] ItemGroups;
    public GameObject[] BackgroundGroups;
    public ChestRewardItem RewardItem;
    public UIGrid[] Grid;

    /// <summary>
    /// Keys both the instance chest config and the adventure rank lookups, and stays 0 until
    /// SetInstanceID runs.
    /// </summary>
    int m_instanceID;
    private DataSysUser dsl;

    private void Start() {
        dsl = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        // Any change to user data rebuilds the panel, so chest states follow the server data
        // without an explicit refresh call.
        dsl.Change += OnDataChange;
    }

    private void OnDestroy() {
        // Guarded because Start may never have run, which would leave dsl unset.
        if (dsl != null) {
            dsl.Change -= OnDataChange;
        }
    }

    void OnDataChange(DataSysUser dataSys) {
        RefreshUI();
    }

    private void SetInstanceID(int a) {
        m_instanceID = a;

        RefreshUI();
    }

    /// <summary>
    /// Rebuilds every part of the panel from scratch, so it can run any number of times.
    /// </summary>
    private void RefreshUI() {
        DataSysAdventure dataSys = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        int totalRank;
        // A missing adventure data system shows a rank of 0.
        if (dataSys == null) {
            totalRank = 0;
        } else {
            totalRank = dataSys.GetTotalLevelRank(m_instanceID);
        }

        List<int> starChestOpenCounts = App.CurGame.ConfigManager.PbConf.globalConf.starChestOpenCounts;

        StarCountLabel.text = totalRank.ToString();
        // Bounded by both lengths so neither array is overrun; with three labels and thresholds
        // [5, 10, 15], the labels read "5", "10" and "15".
        for (int i = 0; (i < Mathf.Min(StarCountLevelLabels.Length, starChestOpenCounts.Count)); i++) {
            StarCountLevelLabels[i].text = starChestOpenCounts[i].ToString();
        }

        InstanceChestConfig instanceChest = App.CurGame.ConfigManager.InstanceChestConfig.configDict[m_instanceID];
        for (int i = 0; (i < instanceChest.rewardList.Count); i++) {
            ItemGroups[i].SetActive(true);
            bool withdrawn = dataSys.IsStarChestWithdrawn(m_instanceID, i);
            WithdrawButtons[i].gameObject.SetActive((!withdrawn));
            GotLabelObjs[i].SetActive(withdrawn);
            // The withdrawn flag picks the array and the slot picks the name, so a withdrawn slot
            // 1 shows "icon_box_silver2".
            ChestIcons[i].spriteName = (withdrawn ? Index2OpenIcon : Index2NormalIcon)[i];

            // Old reward items are removed first; otherwise every refresh would add another copy
            // of each reward.
            Grid[i].gameObject.RemoveAllChildren();
            for (int j = 0; (j < instanceChest.rewardList[i].Count); j++) {
                GameObject rewardObj = (GameObject)UnityEngine.Object.Instantiate(RewardItem.gameObject);
                rewardObj.SetActive(true);
                rewardObj.transform.parent = Grid[i].transform;
                // Reparented before the local transform is reset, so the clone starts at the
                // grid's origin and UIGrid does the placement.
                rewardObj.transform.ResetLocalTRS();

                ChestRewardItem chestRewardItem = rewardObj.GetComponent<ChestRewardItem>();
                chestRewardItem.SetData(App.CurGame.ConfigManager.ConvertToViewReward(instanceChest.rewardList[i][j]));
            }
            // UIGrid lays out the new children on its next update.
            Grid[i].repositionNow = true;
        }

        // Hides the slots beyond the configured chest count; with two chests and three groups,
        // group 2 is hidden.
        for (int i = instanceChest.rewardList.Count; (i < ItemGroups.Length); i++) {
            ItemGroups[i].SetActive(false);
        }

        for (int i = 0; (i < BackgroundGroups.Length); i++) {
            // Only the background matching the chest count is shown; two chests activate
            // BackgroundGroups[1].
            BackgroundGroups[i].SetActive((i == (instanceChest.rewardList.Count - 1)));
        }
    }

    public void OnWithdrawBtn0() {
        Withdraw(0);
    }

    public void OnWithdrawBtn1() {
        Withdraw(1);
    }

    public void OnWithdrawBtn2() {
        Withdraw(2);
    }

    public void Withdraw(int index) {
        // Instead of calling WithdrawImpl directly, sends a "WithdrawImpl" message with the slot
        // index upward from this object, with RequireReceiver set.
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUISendUpwardsMsg(gameObject, "WithdrawImpl", index, SendMessageOptions.RequireReceiver));
    }

    public void WithdrawImpl(int index) {
        DataSysAdventure dataSys = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        int totalRank;
        if (dataSys == null) {
            totalRank = 0;
        } else {
            totalRank = dataSys.GetTotalLevelRank(m_instanceID);
        }

        List<int> starChestOpenCounts = App.CurGame.ConfigManager.PbConf.globalConf.starChestOpenCounts;
        // The slot opens only once the total rank reaches its threshold; with rank 12 and
        // thresholds [5, 10, 15], slot 1 sends a request and slot 2 shows a toast.
        if (totalRank >= starChestOpenCounts[index]) {
            int instanceID = m_instanceID;
            int rewardIndex = index;
            HttpInstanceMsgHandler.InstanceChestOpenHandler instanceChestOpenHandler = delegate (PBStarChestOpenMessage msg) {
                // A null message counts as a network failure and closes this reward frame.
                if (msg != null) {
                    ReceiveRewardFrame receiveRewardFrame = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME);
                    // The server's rewards are handed to the receive-reward frame before that
                    // frame is activated.
                    receiveRewardFrame.rewardViews = msg.response.reward;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);

                    Logger.Log("Obtain chest rewards: " + string.Join(",", receiveRewardFrame.rewardViews.Select(reward => "(" + reward.type + ", " + reward.level + ", " + reward.count).ToArray()));
                    App.Sound.Play(AudioResources.reward, false, false);
                } else {
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ADVENTURE_REWARD_FRAME);
                    Logger.Log("Network error on HttpInstanceChestSender.SendStarChestOpenRequest.");
                }
            };
            HttpInstanceMsgSender.SendStarChestOpenRequest(instanceID, rewardIndex, instanceChestOpenHandler);
        } else {
            // Rank too low for this chest.
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_654"));
        }
    }
}
