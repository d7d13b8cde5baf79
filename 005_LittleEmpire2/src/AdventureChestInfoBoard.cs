/*
 * Shows the star chest for one adventure instance: earned and total stars, a chest icon chosen
 * from the first chest that is still to be claimed or earned, and a glow when a chest can be
 * claimed. SetInstanceID stores the instance and refreshes. Later user data changes refresh the
 * board only while it is active in the hierarchy. A click opens the adventure reward frame for the
 * same instance.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.UI;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class AdventureChestInfoBoard : MonoBehaviour 
{
    public UILabel EarnedStarLabel;
    public UILabel TotalStarLabel;
    public UISprite ChestIcon;
    public GameObject GlowObj;
    private DataSysUser mUserData;
    private int mInstanceID;
    /// <summary>
    /// Empty is kept only when every checked chest has been reached and withdrawn.
    /// </summary>
    private enum ChestState
    {
        Inactive, Active, Empty
    }

	// Use this for initialization
	void Start () 
    {
        mUserData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        mUserData.Change += new System.Action<DataSysUser>(OnDataChange);
	}

    void OnDestroy()
    {
        if (mUserData != null)
        {
            mUserData.Change -= new System.Action<DataSysUser>(OnDataChange);
        }
    }

    private void OnDataChange(DataSysUser sys)
    {
        if (this.gameObject.activeInHierarchy)
        {
            RefreshUI();
        }
    }

    public void SetInstanceID(int id)
    {
        mInstanceID = id;
        RefreshUI();
    }

    private void RefreshUI()
    {
        DataSysAdventure adventureData = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
        int earnedStar = adventureData == null ? 0 : adventureData.GetTotalLevelRank(mInstanceID);
        InstanceChestConfig config = App.CurGame.ConfigManager.InstanceChestConfig.configDict[mInstanceID];
        ChestState state = ChestState.Empty;
        List<int> requiredOpenCounts = App.CurGame.ConfigManager.PbConf.globalConf.starChestOpenCounts;
        int maxAppearanceIndex = Mathf.Min(config.rewardList.Count, AdventureRewardFrameWrapper.Index2NormalIcon.Length) - 1;
        // Scans the chests in order. The first chest that is reached but not claimed makes the
        // board Active and stops the scan. A chest not yet reached marks the board Inactive and
        // keeps the lowest such index. Example: with opening counts 10, 20, 30, 25 earned stars
        // and chest 0 withdrawn, chest 1 becomes Active at index 1. With 15 stars, chests 1 and 2
        // both fall short and index 1 is kept.
        for (int i = 0; i < Mathf.Min(requiredOpenCounts.Count, config.rewardList.Count); ++i)
        {
            if (earnedStar >= requiredOpenCounts[i])
            {
                if (!adventureData.IsStarChestWithdrawn(mInstanceID, i))
                {
                    maxAppearanceIndex = Mathf.Min(maxAppearanceIndex, i);
                    state = ChestState.Active;
                    break;
                }
            }
            else
            {
                maxAppearanceIndex = Mathf.Min(maxAppearanceIndex, i);
                state = ChestState.Inactive;
            }
        }
        // For Empty, the icon is the open icon of the last chest covered by both the reward list
        // and the icon table.
        ChestIcon.spriteName = state == ChestState.Empty ? AdventureRewardFrameWrapper.Index2OpenIcon[maxAppearanceIndex] : AdventureRewardFrameWrapper.Index2NormalIcon[maxAppearanceIndex];
        GlowObj.SetActive(state == ChestState.Active);
        EarnedStarLabel.text = earnedStar.ToString();
        TotalStarLabel.text = '/' + App.CurGame.ConfigManager.InstanceConfig.GetInstanceTotalStarCount(mInstanceID).ToString();
    }

    private void OnClick()
    {
        AdventureRewardFrame frame = (AdventureRewardFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ADVENTURE_REWARD_FRAME);
        // InstanceId is assigned before the frame is activated.
        frame.InstanceId = this.mInstanceID;
        App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ADVENTURE_REWARD_FRAME);
    }
}
