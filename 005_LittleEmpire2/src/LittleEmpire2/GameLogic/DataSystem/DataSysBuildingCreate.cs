/*
 * Builds the list of buildings the player can choose to construct, one BuildingCreateInfo per
 * building config. Each entry is filled from config, the main user's level and currencies, current
 * building counts and item counts. InitBuildingCreateInfo rebuilds the list from scratch on each
 * call. It sets violettipsready when at least one building outside five excluded gids can be built
 * now. The list ends sorted with buildable entries first, each group in display order.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.DataSystem
{
	/// <summary>
	/// One row of the build list. levelNotReady, countNotReady and rewardNotEnough are each true
	/// when the building cannot be built for that reason.
	/// </summary>
	public class BuildingCreateInfo
	{
		public int gid;

		public int category;

		public long totalTime;

		public string name;

		public string desc;

		public PBConfReward reward;

		public string iconName;

		public int curCount;

		public int maxCount;

		public int userLevel;

		public bool levelNotReady;

		public bool isSelected;

		public bool countNotReady;

		public bool isScience;

		public bool rewardNotEnough;

		public bool bIsUnlock;

		public int listIndex;
	}

	public class DataSysBuildingCreate : DataSys
	{
		public DataSysBuildingCreate(int sysId) : base(sysId)
		{
		}

		/// <summary>
		/// Ranks an entry 0 when it is neither at its count limit nor above the user's level, else
		/// 1, then sorts by rank and then by listIndex. rewardNotEnough does not affect the order.
		/// E.g. a ready entry with listIndex 9 sorts before a level-locked one with listIndex 2.
		/// </summary>
		private int DefaultComparator(BuildingCreateInfo a, BuildingCreateInfo b)
		{
			int rankA = 0;
			if (!a.countNotReady && !a.levelNotReady)
			{
				rankA = 0;
			}
			else
			{
				rankA = 1;
			}
			int rankB = 0;
			if (!b.countNotReady && !b.levelNotReady)
			{
				rankB = 0;
			}
			else
			{
				rankB = 1;
			}
			int result;
			if (a.listIndex == b.listIndex && rankA == rankB)
			{
				result = 0;
			}
			else
			{
				if (rankA < rankB || (rankA == rankB && a.listIndex < b.listIndex))
				{
					result = -1;
				}
				else
				{
					result = 1;
				}
			}
			return result;
		}

		public void InitBuildingCreateInfo()
		{
			this.violettipsready = false;
			this.buildingCreateInfoList.Clear();
			List<PBBuildingConf> buildingConfs = new List<PBBuildingConf>(App.CurGame.ConfigManager.PbConf.buildingConf);
			// Orders the configs by ascending disOrder, which is also copied into listIndex below.
			Comparison<PBBuildingConf> comparison = delegate(PBBuildingConf a, PBBuildingConf b)
			{
				return a.disOrder - b.disOrder;
			};
			buildingConfs.Sort(comparison);
			DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			foreach (PBBuildingConf pbbuildingConf in buildingConfs)
			{
				// The count config for this building at the user's level supplies maxCount and is
				// used without a null check.
				PBBuildingCountConf pbbuildingCountConf = App.CurGame.ConfigManager.GetBuildingCountConf(pbbuildingConf.gId, dataSysUser.MainUser.level);
				BuildingCreateInfo buildingCreateInfo = new BuildingCreateInfo();
				buildingCreateInfo.gid = pbbuildingConf.gId;
				buildingCreateInfo.category = pbbuildingConf.category;
				buildingCreateInfo.name = App.Multilanguage.GetMutiText(pbbuildingConf.nameId);
				buildingCreateInfo.desc = App.Multilanguage.GetMutiText(pbbuildingConf.descId);
				buildingCreateInfo.curCount = App.CurGame.LogicSceneMgr.GetBuildingCount(buildingCreateInfo.gid);
				buildingCreateInfo.listIndex = pbbuildingConf.disOrder;
				buildingCreateInfo.maxCount = pbbuildingCountConf.count;
				// The level 0 upgrade config supplies the build cost, time, icon and required
				// level. When it is missing, those fields and all three readiness flags keep their
				// defaults, so the entry counts as buildable.
				PBBuildingUpgradeConf buildingUpgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(pbbuildingConf.gId, 0);
				if (buildingUpgradeConf != null)
				{
					buildingCreateInfo.iconName = buildingUpgradeConf.icon;
					buildingCreateInfo.reward = App.CurGame.ConfigManager.GetReward(buildingUpgradeConf);
					buildingCreateInfo.totalTime = buildingUpgradeConf.useTime;
					buildingCreateInfo.userLevel = buildingUpgradeConf.userLevel;
					buildingCreateInfo.levelNotReady = (dataSysUser.MainUser.level < buildingUpgradeConf.userLevel);
					buildingCreateInfo.countNotReady = (buildingCreateInfo.curCount >= buildingCreateInfo.maxCount);
					DataSysItem dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
					if (buildingCreateInfo.reward != null)
					{
						// Two reward types are compared with the user's mojo and gold fields; any
						// other type is treated as an item gid and compared with the held count.
						if (buildingCreateInfo.reward.type == 98000002)
						{
							buildingCreateInfo.rewardNotEnough = (dataSysUser.MainUser.mojo < buildingCreateInfo.reward.count);
						}
						else if (buildingCreateInfo.reward.type == 98000001)
						{
							buildingCreateInfo.rewardNotEnough = (dataSysUser.MainUser.gold < buildingCreateInfo.reward.count);
						}
						else
						{
							buildingCreateInfo.rewardNotEnough = (dataSysItem.GetItemCount(buildingCreateInfo.reward.type) < buildingCreateInfo.reward.count);
						}
					}
				}
				this.buildingCreateInfoList.Add(buildingCreateInfo);
				// The five listed gids never raise the flag; any other entry raises it only when
				// it passes all three checks.
				if (buildingCreateInfo.gid != 10000001 && buildingCreateInfo.gid != 10000014 && buildingCreateInfo.gid != 10000005 && buildingCreateInfo.gid != 10000006 && buildingCreateInfo.gid != 10000017 && !buildingCreateInfo.levelNotReady && !buildingCreateInfo.rewardNotEnough && !buildingCreateInfo.countNotReady)
				{
					this.violettipsready = true;
				}
			}
			this.buildingCreateInfoList.Sort(new Comparison<BuildingCreateInfo>(this.DefaultComparator));
		}

		public List<BuildingCreateInfo> buildingCreateInfoList = new List<BuildingCreateInfo>();

		public bool violettipsready = false;

		public BuildingCreateInfo randomBuildingCreateInfo = new BuildingCreateInfo();

		// The building list's choice, kept while the chosen building is placed.
		public bool mbCreatingBuilding = false;

		public BuildingCreateInfo mCreateBuildingInfo;
	}
}
