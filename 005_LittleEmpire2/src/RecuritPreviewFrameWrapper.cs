/// <summary>
/// Shows the reward preview for two lottery types under two toggles. ToggleCheck fills the checked
/// toggle's table, type 0 for Small and 1 for Large, only while its grid has no children.
/// RefreshTable reads that type's reward config, sorts the rewards with DefaultComparator and
/// splits them into rows of six for the list populator.
/// </summary>
public class RecuritPreviewFrameWrapper : UnityEngine.MonoBehaviour {
	
	public UIToggle Small;
	public UIToggle Large;
	public UnityEngine.GameObject RewardGrid;
	public UnityEngine.GameObject RewardGrid2;
	public UnityEngine.GameObject RewardItem;
	bool first;
	public LittleEmpire2.Base.InfiniteList.InfiniteListPopulator listPopulator1;
	public LittleEmpire2.Base.InfiniteList.InfiniteListPopulator listPopulator2;
	
	void OnEnable () {
		
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void ToggleCheck () {
		// Small is tested first, so Large is looked at only when Small is off.
		if (Small.isChecked) {
			if (RewardGrid.transform.childCount == 0) {
				RefreshTable (RewardGrid, 0, listPopulator1);
			}
		}
		else if (Large.isChecked) {
			if (RewardGrid2.transform.childCount == 0) {
				RefreshTable (RewardGrid2, 1, listPopulator2);
			}
		}
	}
	
	public void RefreshTable (UnityEngine.GameObject rewardGrid, int lotteryType, LittleEmpire2.Base.InfiniteList.InfiniteListPopulator listPopulator) {
		com.zenmera.highlordserver.proto.config.PBTavernRewardConf rewardConf = LittleEmpire2.App.CurGame.ConfigManager.GetLotteryRewardConf (lotteryType);

		System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> allRewards = LittleEmpire2.App.CurGame.ConfigManager.ConvertToViewReward(rewardConf.rewards);
        allRewards.Sort(new System.Comparison<com.zenmera.highlordserver.proto.view.PBViewReward>(this.DefaultComparator));
		
		System.Collections.ArrayList datas = new System.Collections.ArrayList();
		// Rows hold at most six rewards, so 14 rewards give rows of 6, 6 and 2.
		for (int i = 0; i < allRewards.Count; i += 6) {
            System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward>();
			for (int j = i; j < allRewards.Count && j < i + 6; j ++) {
				rewards.Add(allRewards[j]);
			}
			if (rewards.Count > 0) {
				datas.Add(rewards);
			}
		}
		
		listPopulator.InitTableView(datas, 0);
	}

    /// <summary>
    /// Sorts by priority from high to low, then by quality from high to low. It returns 1 when x
    /// has the lower priority, or the same priority and lower quality, which puts x after y.
    /// </summary>
    private int DefaultComparator(com.zenmera.highlordserver.proto.view.PBViewReward x, com.zenmera.highlordserver.proto.view.PBViewReward y)
    {
        if (LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetPriority(x) == LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetPriority(y) && LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetQuality(x) == LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetQuality(y))
        {
            return 0;
        }

        return ((LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetPriority(x) < LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetPriority(y)) || ((LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetPriority(x) == LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetPriority(y)) && (LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetQuality(x) < LittleEmpire2.GameLogic.DataSystem.Extension.PBViewEquipExtension.GetQuality(y)))) ? 1 : -1;
    }

	public void CloseUI () {
		// Deactivates the preview frame through the frame manager, passing false as the second
		// argument.
		LittleEmpire2.App.CurGame.GUIFrameMgr.DeActive(LittleEmpire2.GameLogic.UI.GUIFrameID.RECURIT_PREVIEW_FRAME, false);
	}
}
