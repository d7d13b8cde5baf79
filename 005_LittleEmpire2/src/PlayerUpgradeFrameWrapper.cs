/// <summary>
/// Builds the level-up panel for a player who has just reached a new level, from level configs and
/// the current user data. InitUI destroys the rows from the last call and reads the configs for
/// newLevel - 2, newLevel - 1 and newLevel. It then fills three sections by cloning hidden
/// templates under each template's own parent: stat rows, up to five reward icons, and unlock rows.
/// Every clone goes into m_ItemList so the next call can remove it. The stat and unlock row counts
/// then drive ResetPosition, and a delayed call marks the scroll panel dirty.
/// </summary>
public class PlayerUpgradeFrameWrapper : UnityEngine.MonoBehaviour {
	private const int UPGRADE_ITEM_HEIGHT = 45;
	private const int RAISE_ITEM_HEIGHT = 45;
	public UnityEngine.GameObject RegionUp;
	public UnityEngine.GameObject RegionMiddle;
	public UnityEngine.GameObject RegionDown;
	public UnityEngine.GameObject RegionDownBg;
	public UnityEngine.GameObject RaiseItemObject;
	public UnityEngine.GameObject RewardItemObject;
	public UnityEngine.GameObject UpgradeItemObject;
	public UnityEngine.GameObject ScrollViewObject;
	public UnityEngine.GameObject CameraObject;
	public UISprite SpriteBg;
	public UISprite SpriteBg2;
	private System.Collections.Generic.List<UnityEngine.GameObject> m_ItemList = new System.Collections.Generic.List<UnityEngine.GameObject>();

	public PlayerUpgradeFrameWrapper () {}

	// Use this for initialization
	private void Start () {
	}
	
	// Update is called once per frame
	private void Update () {
	}
	
	/// <summary>
	/// Builds two parallel lists, titles in list and values in item, where entry i of each becomes
	/// one row. Returns the title count, which ResetPosition uses as the unlock row count.
	/// refConfig is the config for newLevel - 1, and buildings are matched against the level after
	/// it.
	/// </summary>
	private int FillUnlockList (com.zenmera.highlordserver.proto.config.PBUserLevelConf refConfig) {
		System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
		System.Collections.Generic.List<string> item = new System.Collections.Generic.List<string>();

		// A function row appears only when functionId is set and is not "0". The id itself is
		// passed to the localized text lookup.
		if ((!string.IsNullOrEmpty(refConfig.functionId)) && ("0" != refConfig.functionId)) {
			list.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_681"));
			item.Add(LittleEmpire2.App.Multilanguage.GetMutiText(refConfig.functionId));
		}

		System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBBuildingConf> unlockBuildingList = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBBuildingConf>();
		System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBBuildingConf> upgradeBuildingList = new System.Collections.Generic.List<com.zenmera.highlordserver.proto.config.PBBuildingConf>();
		System.Collections.Generic.Dictionary<int, com.zenmera.highlordserver.proto.config.PBBuildingConf> buildingConfs = LittleEmpire2.App.CurGame.ConfigManager.GetBuildingConfDic();
		foreach (System.Collections.Generic.KeyValuePair<int, com.zenmera.highlordserver.proto.config.PBBuildingConf> pair in buildingConfs) {
			com.zenmera.highlordserver.proto.config.PBBuildingConf buildingConf = pair.Value;
			if (buildingConf.gId == 10000001) {
				continue;
			}
			foreach (com.zenmera.highlordserver.proto.config.PBBuildingUpgradeConf upgradeConf in buildingConf.upgradeConf) {
				// Matching entries have a userLevel one above refConfig.userLevel. A level 0 entry
				// puts the building in the unlock list, and any other level puts it in the upgrade
				// list. A building with several matching entries is listed once per entry.
				if (upgradeConf.userLevel == refConfig.userLevel + 1) {
					if (upgradeConf.level == 0) {
						unlockBuildingList.Add(buildingConf);
					} else {
						upgradeBuildingList.Add(buildingConf);
					}
				}
			}
		}

		if (unlockBuildingList.Count > 0) {
			list.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_682"));

			string buildingList = LittleEmpire2.App.Multilanguage.GetMutiText(unlockBuildingList[0].nameId);
			for (int i = 1; i < unlockBuildingList.Count; i++) {
				buildingList = buildingList + " , " + LittleEmpire2.App.Multilanguage.GetMutiText(unlockBuildingList[i].nameId);
			}
			item.Add(buildingList);
		}

		if (upgradeBuildingList.Count > 0) {
			string buildingList = string.Empty;
			for (int j = 0; j < upgradeBuildingList.Count; j++) {
				// Upgraded buildings are split into rows of at most three names, and only the
				// first row has the title. With five buildings A to E: j=0 starts "A" and adds the
				// title, and j=2 closes "A , B , C". Then j=3 starts "D" with an empty title, and
				// j=4, the last, closes "D , E".
				if (j % 3 == 0) {
					buildingList += LittleEmpire2.App.Multilanguage.GetMutiText(upgradeBuildingList[j].nameId);

					if (j == 0) {
						list.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_683"));
					} else {
						list.Add(string.Empty);
					}

					if (j == (upgradeBuildingList.Count - 1)) {
						item.Add(buildingList);
					}
				} else {
					buildingList = buildingList + " , " + LittleEmpire2.App.Multilanguage.GetMutiText(upgradeBuildingList[j].nameId);
					if (j == (upgradeBuildingList.Count - 1) || j % 3 == 2) {
						item.Add(buildingList);
						buildingList = string.Empty;
					}
				}
			}

			item.Add(buildingList);
		}

		for (int i = 0; i < list.Count; i++) {
			UnityEngine.GameObject obj = UnityEngine.Object.Instantiate(UpgradeItemObject) as UnityEngine.GameObject;
			obj.SetActive(true);
			obj.transform.parent = UpgradeItemObject.transform.parent;
			obj.transform.localPosition = new UnityEngine.Vector3(-20f, -i * UPGRADE_ITEM_HEIGHT, 0);
			obj.transform.localRotation = UnityEngine.Quaternion.identity;
			obj.transform.localScale = UnityEngine.Vector3.one;

			m_ItemList.Add(obj);
			
			PlayerUpgradeUnlockItem uuItem = obj.GetComponent<PlayerUpgradeUnlockItem>();
			uuItem.InitItem(list[i], item[i]);
		}

		return list.Count;
	}
	
	private void FillRewardList (com.zenmera.highlordserver.proto.config.PBUserLevelConf refConfig) {
		// Only rewards from the config for newLevel - 1 are shown, and only the first five.
		System.Collections.Generic.List<com.zenmera.highlordserver.proto.view.PBViewReward> rewards = LittleEmpire2.App.CurGame.ConfigManager.ConvertToViewReward(refConfig.levelUpRewards);

		int count = rewards.Count;

		if (count > 5) {
			count = 5;
		}

		UnityEngine.Vector3[] pos = null;

		// Fixed x positions centre the icons on the template's origin: two icons sit at -40 and
		// 40, and four at -120, -40, 40 and 120. With no rewards nothing is created.
		if (count == 0) {
			return;
		} else if (count == 1) {
			pos = new UnityEngine.Vector3[] { new UnityEngine.Vector3(0f, 0f) };
		} else if (count == 2) {
			pos = new UnityEngine.Vector3[] { new UnityEngine.Vector3(-40f, 0f), new UnityEngine.Vector3(40f, 0f) };
		} else if (count == 3) {
			pos = new UnityEngine.Vector3[] { new UnityEngine.Vector3(-80f, 0f), new UnityEngine.Vector3(0f, 0f), new UnityEngine.Vector3(80f, 0f) };
		} else if (count == 4) {
			pos = new UnityEngine.Vector3[] { new UnityEngine.Vector3(-120f, 0f), new UnityEngine.Vector3(-40f, 0f), new UnityEngine.Vector3(40f, 0f), new UnityEngine.Vector3(120f, 0f) };
		} else if (count == 5) {
			pos = new UnityEngine.Vector3[] { new UnityEngine.Vector3(-140f, 0f), new UnityEngine.Vector3(-70f, 0f), new UnityEngine.Vector3(0f, 0f), new UnityEngine.Vector3(70f, 0f), new UnityEngine.Vector3(140f, 0f) };
		}

		for (int i = 0; i < count; i++) {
			UnityEngine.GameObject obj = UnityEngine.Object.Instantiate(RewardItemObject) as UnityEngine.GameObject;
			obj.SetActive(true);
			obj.transform.parent = RewardItemObject.transform.parent;
			obj.transform.localPosition = pos[i];
			obj.transform.localRotation = UnityEngine.Quaternion.identity;
			obj.transform.localScale = UnityEngine.Vector3.one;

			m_ItemList.Add(obj);

			PlayerUpgradeRewardItem upgradeReward = obj.GetComponent<PlayerUpgradeRewardItem>();
			upgradeReward.InitItem(rewards[i]);
		}
	}
	
	/// <summary>
	/// Adds one row for each value that rose, pairing a localized label with a before and an after
	/// number, and returns the row count.
	/// </summary>
	private int FillRaiseList (com.zenmera.highlordserver.proto.config.PBUserLevelConf unlockConfig, com.zenmera.highlordserver.proto.config.PBUserLevelConf oldConfig, com.zenmera.highlordserver.proto.config.PBUserLevelConf newConfig) {
		System.Collections.Generic.List<string> infos = new System.Collections.Generic.List<string>();
		System.Collections.Generic.List<int> oldvs = new System.Collections.Generic.List<int>();
		System.Collections.Generic.List<int> newvs = new System.Collections.Generic.List<int>();

		LittleEmpire2.GameLogic.DataSystem.DataSysUser userDataSys = LittleEmpire2.App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;

		// The level row shows userLevel + 1 from each config, so configs at userLevel 4 and 5 read
		// 5 to 6.
		if (oldConfig.userLevel >= 0) {
			infos.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_676"));
			oldvs.Add(oldConfig.userLevel + 1);
			newvs.Add(newConfig.userLevel + 1);
		}

		// The before value is rebuilt from the current user value, so that value is taken to
		// already include the reward. With stamina 50 and rewardStamina 20 the row reads 30 to 50.
		if (oldConfig.rewardStamina > 0) {
			infos.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_677"));
			oldvs.Add(userDataSys.MainUser.stamina - oldConfig.rewardStamina);
			newvs.Add(userDataSys.MainUser.stamina);
		}

		if (oldConfig.rewardPower > 0) {
			infos.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_678"));
			oldvs.Add(userDataSys.MainUser.power - oldConfig.rewardPower);
			newvs.Add(userDataSys.MainUser.power);
		}

		if ((newConfig.battleCount - oldConfig.battleCount) > 0) {
			infos.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_679"));
			oldvs.Add(oldConfig.battleCount);
			newvs.Add(newConfig.battleCount);
		}

		// The gain comes from the config difference but is shown against the current wallHp. With
		// current 800 and configs 500 and 700, the row reads 600 to 800.
		int delta = newConfig.wallHp - oldConfig.wallHp;
		if (delta > 0) {
			infos.Add(LittleEmpire2.App.Multilanguage.GetMutiText("text_684"));
			oldvs.Add(userDataSys.MainUser.wallHp - delta);
			newvs.Add(userDataSys.MainUser.wallHp);
		}

		for (int j = 0; j < infos.Count; j++) {
			UnityEngine.GameObject obj = UnityEngine.Object.Instantiate(RaiseItemObject) as UnityEngine.GameObject;
			obj.SetActive(true);
			obj.transform.parent = RaiseItemObject.transform.parent;
			obj.transform.localPosition = new UnityEngine.Vector3(0f, -j * RAISE_ITEM_HEIGHT, 0f);
			obj.transform.localRotation = UnityEngine.Quaternion.identity;
			obj.transform.localScale = UnityEngine.Vector3.one;

			m_ItemList.Add(obj);

			PlayerUpgradeRaiseItem uuItem = obj.GetComponent<PlayerUpgradeRaiseItem>();
			uuItem.InitItem(infos[j], oldvs[j], newvs[j]);
		}

		return infos.Count;
	}
	
	/// <summary>
	/// Each region moves down one row height for every row beyond the first. With raiseCount 3,
	/// RegionMiddle goes to y = -22 - 2 * 45 = -112 and RegionDown to -226.
	/// </summary>
	private void ResetPosition (int raiseCount, int unlockCount) {
		RegionMiddle.transform.localPosition = new UnityEngine.Vector3(0f, -22 - (raiseCount - 1) * RAISE_ITEM_HEIGHT, 0f);
		RegionDown.transform.localPosition = new UnityEngine.Vector3(0f, -136 - (raiseCount - 1) * RAISE_ITEM_HEIGHT, 0f);
		RegionDownBg.transform.localPosition = new UnityEngine.Vector3(0f, -4.2f - (unlockCount - 1) * UPGRADE_ITEM_HEIGHT, 0f);
		RegionDown.SetActive (unlockCount > 0);
		RegionDownBg.SetActive (unlockCount > 0);

		// This is the height beyond one row in each section. Below 120, scrolling is off, the
		// backgrounds become 400 and 380 plus the height, and the camera centres on it. For
		// example, raise 2 and unlock 1 give 45, so the backgrounds are 445 and 425 and camera y
		// is -22, since -45 / 2 truncates. At 120 or more, the backgrounds are fixed at 525 and
		// 505 and the scroll view is enabled.
		int spriteHeight = (raiseCount - 1) * RAISE_ITEM_HEIGHT + (unlockCount - 1) * UPGRADE_ITEM_HEIGHT;
		bool bScrollable = spriteHeight < 120;

		UIScrollView scroll = ScrollViewObject.GetComponent<UIScrollView>();
		scroll.ResetPosition();
		scroll.enabled = !bScrollable;

		if (bScrollable) {
			SpriteBg.height = 400 + spriteHeight;
			SpriteBg2.height = 380 + spriteHeight;
			CameraObject.transform.localPosition = new UnityEngine.Vector3(0f, -spriteHeight / 2);
		} else {
			SpriteBg.height = 525;
			SpriteBg2.height = 505;
			CameraObject.transform.localPosition = new UnityEngine.Vector3(0f, -60);
		}
	}
	
	/// <summary>
	/// The Fill methods append to m_ItemList, so the old rows must be destroyed and the list
	/// cleared first, or they stay under the new ones. DestroyImmediate removes them within this
	/// call.
	/// </summary>
	public void InitUI (int newLevel) {
		foreach (UnityEngine.GameObject obj in m_ItemList) {
			UnityEngine.Object.DestroyImmediate(obj);
		}

		m_ItemList.Clear();
		
		com.zenmera.highlordserver.proto.config.PBUserLevelConf preConfig = LittleEmpire2.App.CurGame.ConfigManager.GetUserLevelConf(newLevel - 2);
		com.zenmera.highlordserver.proto.config.PBUserLevelConf oldConfig = LittleEmpire2.App.CurGame.ConfigManager.GetUserLevelConf(newLevel - 1);
		com.zenmera.highlordserver.proto.config.PBUserLevelConf newConfig = LittleEmpire2.App.CurGame.ConfigManager.GetUserLevelConf(newLevel);
		// ResetPosition needs the counts from the raise and unlock fills, so both must run before
		// it.
		int raiseCount = FillRaiseList (preConfig, oldConfig, newConfig);
		FillRewardList (oldConfig);
		int upgradeCount = FillUnlockList (oldConfig);

		ResetPosition (raiseCount, upgradeCount);
		InvalidatePanel ();
	}
	
	private void InvalidatePanel () {
		// Unity's Invoke finds the method by name and runs it one second later. Renaming
		// InvalidatePanelImpl without changing this string stops the refresh with no compile
		// error.
		Invoke("InvalidatePanelImpl", 1);
	}
	
	private void InvalidatePanelImpl () {
		ScrollViewObject.GetComponent<UIPanel>().SetDirty();
	}
}
