/*
 * Converts heroes between the compact int-array form used by battle data and the PBView hero,
 * equip and artifact records, and keeps an arena reward countdown. In HeroInfo, Equips, Gems,
 * Artifacts and Spells are flat arrays. GetViewHeroListByArmyData resets the three static id
 * counters, then passes each army hero and then each AI hero to GetViewsByHeroInfo. That method
 * draws fresh ids from the counters, so each equip and artifact points back at its hero by id.
 * CreateHeroInfoByViewData goes the other way: it resolves equip and artifact ids through the item
 * and user data systems and orders spells by configured priority. Init reads the main user from
 * the user data system, so that data must be loaded first.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using VALRORIO.Data;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.DataSystem
{
	public class DataSysBattleList : DataSys
	{
		public DataSysBattleList(int sysId) : base(sysId)
		{
		}

		/// <summary>
		/// Seeds the countdown from the main user's arena reward time, and UpdataPerSec lowers it
		/// from then on.
		/// </summary>
		public void Init()
		{
			DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			this.battleListCDTime = (float)dataSysUser.MainUser.arena.rewardLeftTime;
		}

		public override void UpdataPerSec(int time)
		{
			// Counts down by the elapsed whole seconds and clamps at zero, so 0 means the
			// countdown has finished; e.g. 3 with time 5 gives 0, not -2.
			this.battleListCDTime -= (float)time;
			if (this.battleListCDTime < 0f)
			{
				this.battleListCDTime = 0f;
			}
		}

		public override void Update()
		{
		}

		/// <summary>
		/// Builds one view hero from a HeroInfo and returns its equips and artifacts as fresh
		/// lists. Ids come from the static counters, which this method advances but never resets,
		/// so calls without a reset keep handing out larger ids. Hero slots follow each equip's
		/// config type: 1 weapon, 3 armet, 2 cloth, 4 decoration. A later equip of types 1 to 3
		/// overwrites the earlier id. For type 4 the first fills the left slot and every later one
		/// the right. An equip of any other type goes into listEquip but fills no slot.
		/// </summary>
		public static PBViewHero GetViewsByHeroInfo(HeroInfo info, int pos, out List<PBViewEquip> listEquip, out List<PBViewHeroArtifact> listArt)
		{
			listEquip = new List<PBViewEquip>();
			listArt = new List<PBViewHeroArtifact>();
			PBViewHero pbviewHero = new PBViewHero();
			// The post-increment hands out the current value, e.g. 30000 for the first hero after
			// a reset, and leaves 30001 for the next.
			pbviewHero.id = DataSysBattleList.s_HeroID_cnt++;
			pbviewHero.gid = info.BaseType;
			pbviewHero.star = info.Config.upgrade;
			pbviewHero.level = info.level;
			pbviewHero.heroState = 1;
			pbviewHero.pos = pos;
			// Set to 0 so the type 4 branch below can tell whether the left decoration slot is
			// still free.
			pbviewHero.decorationLeftId = 0L;
			// Equips is flat pairs of gid then level, e.g. {501, 3, 702, 1} gives two equips;
			// an odd length would read past the end.
			for (int i = 0; i < info.Equips.Length; i += 2)
			{
				PBViewEquip pbviewEquip = new PBViewEquip();
				pbviewEquip.id = DataSysBattleList.s_EquipID_cnt++;
				pbviewEquip.gid = info.Equips[i];
				pbviewEquip.level = info.Equips[i + 1];
				pbviewEquip.heroId = pbviewHero.id;
				int gemSlot = 0;
				// Gems is flat triples starting with the equip gid and then the gem gid.
				// Matching gems fill slots 0 to 3 in the order found, and any fifth or later match
				// is dropped. Two equips with the same gid would both get the same gems.
				for (int j = 0; j < info.Gems.Length; j += 3)
				{
					if (info.Gems[j] == pbviewEquip.gid)
					{
						if (gemSlot != 0)
						{
							if (gemSlot != 1)
							{
								if (gemSlot != 2)
								{
									if (gemSlot == 3)
									{
										pbviewEquip.slot3Gid = info.Gems[j + 1];
									}
								}
								else
								{
									pbviewEquip.slot2Gid = info.Gems[j + 1];
								}
							}
							else
							{
								pbviewEquip.slot1Gid = info.Gems[j + 1];
							}
						}
						else
						{
							pbviewEquip.slot0Gid = info.Gems[j + 1];
						}
						gemSlot++;
					}
				}
				listEquip.Add(pbviewEquip);
				// The equip config is read without a null check, so every equip gid must have a
				// config entry.
				PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf(pbviewEquip.gid);
				if (equipConf.type == 1)
				{
					pbviewHero.weaponId = pbviewEquip.id;
				}
				else if (equipConf.type == 3)
				{
					pbviewHero.armetId = pbviewEquip.id;
				}
				else if (equipConf.type == 2)
				{
					pbviewHero.clothId = pbviewEquip.id;
				}
				else if (equipConf.type == 4)
				{
					if (pbviewHero.decorationLeftId == 0L)
					{
						pbviewHero.decorationLeftId = pbviewEquip.id;
					}
					else
					{
						pbviewHero.decorationRightId = pbviewEquip.id;
					}
				}
			}
			// Artifacts holds pairs of gid then level. The hero keeps only the id of the last
			// artifact, while every artifact is still added to listArt.
			for (int k = 0; k < info.Artifacts.Length; k += 2)
			{
				PBViewHeroArtifact pbviewHeroArtifact = new PBViewHeroArtifact();
				pbviewHeroArtifact.id = DataSysBattleList.s_ArtID_cnt++;
				pbviewHeroArtifact.gid = info.Artifacts[k];
				pbviewHeroArtifact.level = info.Artifacts[k + 1];
				pbviewHeroArtifact.heroId = pbviewHero.id;
				listArt.Add(pbviewHeroArtifact);
				pbviewHero.artifactId = pbviewHeroArtifact.id;
			}
			return pbviewHero;
		}

		/// <summary>
		/// Splits the flat list into rows with PlaybackElem.ToIntsInts and lets WarriorInfo.Create
		/// read one hero at a time. Create moves i forward through the ref parameter, and the loop
		/// relies on each call doing so. Each result is cast with as, so a warrior that is not a
		/// HeroInfo is added as null.
		/// </summary>
		public static List<HeroInfo> GetHeroInfosByIntList(List<int> lints, int isSelf)
		{
			List<HeroInfo> result = new List<HeroInfo>();
			int[][] intsInts = PlaybackElem.ToIntsInts(lints.ToArray());
			int i = 0;
			while (i < intsInts.Length)
			{
				HeroInfo heroInfo = WarriorInfo.Create(intsInts, ref i, isSelf) as HeroInfo;
				result.Add(heroInfo);
			}
			return result;
		}

		/// <summary>
		/// Builds the view lists for one side. First come the heroes of the army data, then the
		/// extra heroes decoded from aiDataArray, all appended to the same three output lists. pos
		/// counts only heroes actually added, so null army slots leave no gap. E.g. army heroes at
		/// indexes 0 and 2, with 1 null, get pos 0 and 1, and the first AI hero gets 2.
		/// </summary>
		public static void GetViewHeroListByArmyData(List<int> dataArray, int isSelf, List<int> aiDataArray, out List<PBViewHero> theHeroList, out List<PBViewEquip> theEquipList, out List<PBViewHeroArtifact> theArtList)
		{
			theHeroList = new List<PBViewHero>();
			theEquipList = new List<PBViewEquip>();
			theArtList = new List<PBViewHeroArtifact>();
			// Resetting here makes ids restart on every call: equips from 10000, artifacts from
			// 20000, heroes from 30000. Ids from an earlier call can therefore appear again.
			DataSysBattleList.s_EquipID_cnt = 10000L;
			DataSysBattleList.s_ArtID_cnt = 20000L;
			DataSysBattleList.s_HeroID_cnt = 30000L;
			ArmyInfo armyInfo = new ArmyInfo();
			armyInfo.Initiate(PlaybackElem.ToIntsInts(dataArray.ToArray()), isSelf);
			int pos = 0;
			for (int i = 0; i < armyInfo.GetHeroCount(); i++)
			{
				HeroInfo hero = armyInfo.GetHero(i);
				if (hero != null)
				{
					List<PBViewEquip> heroEquips = new List<PBViewEquip>();
					List<PBViewHeroArtifact> heroArtifacts = new List<PBViewHeroArtifact>();
					PBViewHero viewHero = DataSysBattleList.GetViewsByHeroInfo(hero, pos, out heroEquips, out heroArtifacts);
					theHeroList.Add(viewHero);
					theEquipList.AddRange(heroEquips);
					theArtList.AddRange(heroArtifacts);
					pos++;
				}
			}
			List<HeroInfo> heroInfosByIntList = DataSysBattleList.GetHeroInfosByIntList(aiDataArray, isSelf);
			foreach (HeroInfo info in heroInfosByIntList)
			{
				List<PBViewEquip> heroEquips = new List<PBViewEquip>();
				List<PBViewHeroArtifact> heroArtifacts = new List<PBViewHeroArtifact>();
				PBViewHero viewHero = DataSysBattleList.GetViewsByHeroInfo(info, pos, out heroEquips, out heroArtifacts);
				theHeroList.Add(viewHero);
				theEquipList.AddRange(heroEquips);
				theArtList.AddRange(heroArtifacts);
				pos++;
			}
		}

		/// <summary>
		/// Scans the hero's skill config in steps of three and reads the entry after a matching
		/// skill gid as its priority; a skill that is not found gives 0. The config for gid is used
		/// without a null check, so it must exist.
		/// </summary>
		private static int GetSkillPriority(int gid, int skillGid)
		{
			int result = 0;
			PBHeroSkillConf heroSkillConf = App.CurGame.ConfigManager.GetHeroSkillConf(gid);
			for (int i = 0; i < heroSkillConf.skillinfo.Count; i += 3)
			{
				if (skillGid == heroSkillConf.skillinfo[i])
				{
					result = heroSkillConf.skillinfo[i + 1];
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Puts higher priority first: it returns -1 when data1 is higher, so List.Sort places it
		/// earlier. Equal priorities compare as 0, and List.Sort is not stable, so their relative
		/// order is not fixed.
		/// </summary>
		private static int SkillPriorityComparator(DataSysBattleList.SkillPriorityData data1, DataSysBattleList.SkillPriorityData data2)
		{
			int result;
			if (data1.priority == data2.priority)
			{
				result = 0;
			}
			else
			{
				if (data1.priority < data2.priority)
				{
					result = 1;
				}
				else
				{
					result = -1;
				}
			}
			return result;
		}

		/// <summary>
		/// Rebuilds a HeroInfo from a view hero. A skill counts only when its gid is nonzero and
		/// its level is not -1. Spells becomes gid, level pairs sorted by priority; e.g. skill 11
		/// with priority 2 and skill 12 with priority 5 give {12, level12, 11, level11}. Each set
		/// equip slot adds one gid, level pair and, for each of gem slots 0 to 5 above zero, one
		/// gid, gem, 0 triple. Equips are resolved through the item data system, not this class's
		/// GetEquip.
		/// </summary>
		public static HeroInfo CreateHeroInfoByViewData(PBViewHero ht, int isSelf, int side)
		{
			HeroInfo heroInfo = new HeroInfo(ht.gid, ht.level, ht.star, isSelf, side);
			DataSysItem dataSysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
			List<int> equips = new List<int>();
			List<int> artifacts = new List<int>();
			List<int> gems = new List<int>();
			List<int> spells = new List<int>();
			List<DataSysBattleList.SkillPriorityData> skillPriorities = new List<DataSysBattleList.SkillPriorityData>();
			if (ht.skill1Gid != 0 && ht.skill1Level != -1)
			{
				int priority = DataSysBattleList.GetSkillPriority(ht.gid, ht.skill1Gid);
				skillPriorities.Add(new DataSysBattleList.SkillPriorityData(priority, ht.skill1Gid, ht.skill1Level));
			}
			if (ht.skill2Gid != 0 && ht.skill2Level != -1)
			{
				int priority2 = DataSysBattleList.GetSkillPriority(ht.gid, ht.skill2Gid);
				skillPriorities.Add(new DataSysBattleList.SkillPriorityData(priority2, ht.skill2Gid, ht.skill2Level));
			}
			if (ht.skill3Gid != 0 && ht.skill3Level != -1)
			{
				int priority3 = DataSysBattleList.GetSkillPriority(ht.gid, ht.skill3Gid);
				skillPriorities.Add(new DataSysBattleList.SkillPriorityData(priority3, ht.skill3Gid, ht.skill3Level));
			}
			if (ht.skill4Gid != 0 && ht.skill4Level != -1)
			{
				int priority4 = DataSysBattleList.GetSkillPriority(ht.gid, ht.skill4Gid);
				skillPriorities.Add(new DataSysBattleList.SkillPriorityData(priority4, ht.skill4Gid, ht.skill4Level));
			}
			skillPriorities.Sort(new Comparison<DataSysBattleList.SkillPriorityData>(DataSysBattleList.SkillPriorityComparator));
			for (int i = 0; i < skillPriorities.Count; i++)
			{
				spells.Add(skillPriorities[i].skillGid);
				spells.Add(skillPriorities[i].skillLevel);
			}
			// Equips are read in the order weapon, armet, left decoration, right decoration,
			// cloth. This order is not the type order used when the arrays were first built, so a
			// round trip reorders Equips.
			if (ht.weaponId != 0L)
			{
				PBViewEquip weapon = dataSysItem.GetEquip(ht.weaponId);
				equips.Add(weapon.gid);
				equips.Add(weapon.level);
				if (weapon.slot0Gid > 0)
				{
					gems.Add(weapon.gid);
					gems.Add(weapon.slot0Gid);
					gems.Add(0);
				}
				if (weapon.slot1Gid > 0)
				{
					gems.Add(weapon.gid);
					gems.Add(weapon.slot1Gid);
					gems.Add(0);
				}
				if (weapon.slot2Gid > 0)
				{
					gems.Add(weapon.gid);
					gems.Add(weapon.slot2Gid);
					gems.Add(0);
				}
				if (weapon.slot3Gid > 0)
				{
					gems.Add(weapon.gid);
					gems.Add(weapon.slot3Gid);
					gems.Add(0);
				}
				if (weapon.slot4Gid > 0)
				{
					gems.Add(weapon.gid);
					gems.Add(weapon.slot4Gid);
					gems.Add(0);
				}
				if (weapon.slot5Gid > 0)
				{
					gems.Add(weapon.gid);
					gems.Add(weapon.slot5Gid);
					gems.Add(0);
				}
			}
			if (ht.armetId != 0L)
			{
				PBViewEquip armet = dataSysItem.GetEquip(ht.armetId);
				equips.Add(armet.gid);
				equips.Add(armet.level);
				if (armet.slot0Gid > 0)
				{
					gems.Add(armet.gid);
					gems.Add(armet.slot0Gid);
					gems.Add(0);
				}
				if (armet.slot1Gid > 0)
				{
					gems.Add(armet.gid);
					gems.Add(armet.slot1Gid);
					gems.Add(0);
				}
				if (armet.slot2Gid > 0)
				{
					gems.Add(armet.gid);
					gems.Add(armet.slot2Gid);
					gems.Add(0);
				}
				if (armet.slot3Gid > 0)
				{
					gems.Add(armet.gid);
					gems.Add(armet.slot3Gid);
					gems.Add(0);
				}
				if (armet.slot4Gid > 0)
				{
					gems.Add(armet.gid);
					gems.Add(armet.slot4Gid);
					gems.Add(0);
				}
				if (armet.slot5Gid > 0)
				{
					gems.Add(armet.gid);
					gems.Add(armet.slot5Gid);
					gems.Add(0);
				}
			}
			if (ht.decorationLeftId != 0L)
			{
				PBViewEquip leftDecoration = dataSysItem.GetEquip(ht.decorationLeftId);
				equips.Add(leftDecoration.gid);
				equips.Add(leftDecoration.level);
				if (leftDecoration.slot0Gid > 0)
				{
					gems.Add(leftDecoration.gid);
					gems.Add(leftDecoration.slot0Gid);
					gems.Add(0);
				}
				if (leftDecoration.slot1Gid > 0)
				{
					gems.Add(leftDecoration.gid);
					gems.Add(leftDecoration.slot1Gid);
					gems.Add(0);
				}
				if (leftDecoration.slot2Gid > 0)
				{
					gems.Add(leftDecoration.gid);
					gems.Add(leftDecoration.slot2Gid);
					gems.Add(0);
				}
				if (leftDecoration.slot3Gid > 0)
				{
					gems.Add(leftDecoration.gid);
					gems.Add(leftDecoration.slot3Gid);
					gems.Add(0);
				}
				if (leftDecoration.slot4Gid > 0)
				{
					gems.Add(leftDecoration.gid);
					gems.Add(leftDecoration.slot4Gid);
					gems.Add(0);
				}
				if (leftDecoration.slot5Gid > 0)
				{
					gems.Add(leftDecoration.gid);
					gems.Add(leftDecoration.slot5Gid);
					gems.Add(0);
				}
			}
			if (ht.decorationRightId != 0L)
			{
				PBViewEquip rightDecoration = dataSysItem.GetEquip(ht.decorationRightId);
				equips.Add(rightDecoration.gid);
				equips.Add(rightDecoration.level);
				if (rightDecoration.slot0Gid > 0)
				{
					gems.Add(rightDecoration.gid);
					gems.Add(rightDecoration.slot0Gid);
					gems.Add(0);
				}
				if (rightDecoration.slot1Gid > 0)
				{
					gems.Add(rightDecoration.gid);
					gems.Add(rightDecoration.slot1Gid);
					gems.Add(0);
				}
				if (rightDecoration.slot2Gid > 0)
				{
					gems.Add(rightDecoration.gid);
					gems.Add(rightDecoration.slot2Gid);
					gems.Add(0);
				}
				if (rightDecoration.slot3Gid > 0)
				{
					gems.Add(rightDecoration.gid);
					gems.Add(rightDecoration.slot3Gid);
					gems.Add(0);
				}
				if (rightDecoration.slot4Gid > 0)
				{
					gems.Add(rightDecoration.gid);
					gems.Add(rightDecoration.slot4Gid);
					gems.Add(0);
				}
				if (rightDecoration.slot5Gid > 0)
				{
					gems.Add(rightDecoration.gid);
					gems.Add(rightDecoration.slot5Gid);
					gems.Add(0);
				}
			}
			if (ht.clothId != 0L)
			{
				PBViewEquip cloth = dataSysItem.GetEquip(ht.clothId);
				equips.Add(cloth.gid);
				equips.Add(cloth.level);
				if (cloth.slot0Gid > 0)
				{
					gems.Add(cloth.gid);
					gems.Add(cloth.slot0Gid);
					gems.Add(0);
				}
				if (cloth.slot1Gid > 0)
				{
					gems.Add(cloth.gid);
					gems.Add(cloth.slot1Gid);
					gems.Add(0);
				}
				if (cloth.slot2Gid > 0)
				{
					gems.Add(cloth.gid);
					gems.Add(cloth.slot2Gid);
					gems.Add(0);
				}
				if (cloth.slot3Gid > 0)
				{
					gems.Add(cloth.gid);
					gems.Add(cloth.slot3Gid);
					gems.Add(0);
				}
				if (cloth.slot4Gid > 0)
				{
					gems.Add(cloth.gid);
					gems.Add(cloth.slot4Gid);
					gems.Add(0);
				}
				if (cloth.slot5Gid > 0)
				{
					gems.Add(cloth.gid);
					gems.Add(cloth.slot5Gid);
					gems.Add(0);
				}
			}
			// Only the single artifactId comes back, so Artifacts holds at most one gid, level
			// pair.
			if (ht.artifactId > 0L)
			{
				DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
				PBViewHeroArtifact artifactByID = dataSysUser.GetArtifactByID(ht.artifactId);
				artifacts.Add(artifactByID.gid);
				artifacts.Add(artifactByID.level);
			}
			heroInfo.Spells = spells.ToArray();
			heroInfo.Equips = equips.ToArray();
			heroInfo.Artifacts = artifacts.ToArray();
			heroInfo.Gems = gems.ToArray();
			return heroInfo;
		}

		/// <summary>
		/// Searches the equip list held by HeroToBattleFrame.Inst one by one and returns the first
		/// match, or null when no id matches.
		/// </summary>
		public static PBViewEquip GetEquip(long id)
		{
			PBViewEquip result = null;
			foreach (PBViewEquip pbviewEquip in HeroToBattleFrame.Inst.equipList)
			{
				if (pbviewEquip.id == id)
				{
					result = pbviewEquip;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Same search over HeroToBattleFrame.Inst.artList; returns null when no id matches.
		/// </summary>
		public static PBViewHeroArtifact GetArt(long id)
		{
			PBViewHeroArtifact result = null;
			foreach (PBViewHeroArtifact pbviewHeroArtifact in HeroToBattleFrame.Inst.artList)
			{
				if (pbviewHeroArtifact.id == id)
				{
					result = pbviewHeroArtifact;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Seconds left on the arena reward countdown, kept at 0 or above by UpdataPerSec.
		/// </summary>
		public float battleListCDTime;

		public Dictionary<long, BattleItemInfo> battleUsers = new Dictionary<long, BattleItemInfo>();

		public Dictionary<long, TopListItemInfo> topList = new Dictionary<long, TopListItemInfo>();

		/// <summary>
		/// Next equip id to hand out. The three counters start 10000 apart, so equip, artifact and
		/// hero ids stay distinct until one range exceeds 10000 entries, e.g. equip ids run 10000
		/// to 19999 before reaching the artifact range.
		/// </summary>
		public static long s_EquipID_cnt = 10000L;

		public static long s_ArtID_cnt = 20000L;

		public static long s_HeroID_cnt = 30000L;

		public static PBViewPVPOpponent PVP_DefMap = new PBViewPVPOpponent();

		/// <summary>
		/// Pairs a skill's gid and level with its configured priority so the skills can be sorted
		/// before being written into Spells.
		/// </summary>
		public class SkillPriorityData
		{
			public SkillPriorityData(int a, int b, int c)
			{
				this.priority = a;
				this.skillGid = b;
				this.skillLevel = c;
			}

			public int priority;

			public int skillGid;

			public int skillLevel;
		}
	}
}
