/*
 * Shows the player's bag equipment in four tabs, weapon, helmet, armor and decoration. Each toggle
 * handler records its tab, and RefreshTable fetches that tab's list from the item data system, but
 * only while the tab's scroll view is enabled. BuildTable sorts the list, with one newbie-guide
 * step putting a fixed item gid first, then groups the items two per row and hands the rows to the
 * infinite list populator. Closing and choosing an equip both go through the GUI frame manager,
 * and closing can move the guide on to its next step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.UnityEx;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;


public class EquipFrameWrapper : MonoBehaviour
{
	public UIToggle Weapon;
	public UIToggle Helmet;
	public UIToggle Armor;
	public UIToggle Decoration;
	
	public GameObject WeaponGrid;
	public GameObject HelmetGrid;
	public GameObject ArmorGrid;
	public GameObject DecorationGrid;
	
	public UIScrollView WeaponDrag;
	public UIScrollView HelmetDrag;
	public UIScrollView ArmorDrag;
	public UIScrollView DecorationDrag;

    public GameObject TemplateItem;
	
	enum ETable
	{
		weapon=0,
		helmet,
		armor,
		decoration,
	}
	
	/// <summary>
	/// Tab picked by the last checked toggle; RefreshTable reads it to choose which list to build.
	/// </summary>
	ETable mTable;
	
	public InfiniteListPopulator listPopulator;
	
    /// <summary>
    /// BroadcastMessage calls UpdateItem, with the view wrapped in a new UIGameItem, on every
    /// component of ArmorGrid and its children.
    /// </summary>
    public void UpdateItem(PBViewEquip viewEquip)
    {
        ArmorGrid.BroadcastMessage("UpdateItem", new UIGameItem(viewEquip));
    }
	
	/// <summary>
	/// Each toggle handler ignores the call while its toggle is unchecked.
	/// </summary>
	public void WeaponCheck()
	{
		if(Weapon.isChecked)
		{
			mTable = ETable.weapon;
			RefreshTable();
		}
	}
	
	public void HelmetCheck()
	{
		if(Helmet.isChecked)
		{
			mTable = ETable.helmet;
			RefreshTable();
		}
	}
	
	public void ArmorCheck()
	{
		if(Armor.isChecked)
		{
			mTable = ETable.armor;
			RefreshTable();
		}
	}
	
	public void DecorationCheck()
	{
		if(Decoration.isChecked)
		{
			mTable = ETable.decoration;
			RefreshTable();
		}
	}
	
	public void RefreshTable()
	{
		// Each branch rebuilds only if its tab's scroll view is enabled; otherwise the table is
		// left as it is.
		if(mTable == ETable.weapon)
		{
			if(WeaponDrag.enabled)
			{
				DataSysItem dataItemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
				BuildTable(dataItemSys.GetWeaponList());	
			}
		}
		else if(mTable == ETable.helmet)
		{
			if(HelmetDrag.enabled)
			{
				DataSysItem dataItemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
				BuildTable(dataItemSys.GetHelmetList());
			}
			
		}
		else if(mTable == ETable.armor)
		{
			if(ArmorDrag.enabled)
			{
				DataSysItem dataItemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
				BuildTable(dataItemSys.GetArmorList());
			}
			
		}
		else if(mTable == ETable.decoration)
		{
			if(DecorationDrag.enabled)
			{
				DataSysItem dataItemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
				BuildTable(dataItemSys.GetDecorationList());
			}
			
		}
	}
	
	public void InitAllTables()
	{
		DataSysItem dataItemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
		// Only asks the item data system to rebuild its bag lists; no table is built here.
		dataItemSys.ReBuildBagList();
	}
	
	void BuildTable(List<UIGameItem> itemList)
	{
        List<UIGameItem> sortList = new List<UIGameItem>();
        DataSysWarrior warriorSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;

		// During the guide step whose arrow targets the first grid item, items with gid 30000021
		// go first in their original order, and the remaining items are sorted and placed behind
		// them.
		if(App.CurGame.NewbieGuideManager.CurrentGuide != null
           && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Contents/All/Grid/item0/EquipItem"))
		{
		    List<UIGameItem> secondList = new List<UIGameItem>();
			foreach(UIGameItem gameItem in itemList)
			{
				if(gameItem.itemGid == 30000021)
				{
					sortList.Add(gameItem);
					continue;
				}
				secondList.Add(gameItem);
			}
			// First key is the hero's battle position, with int.MaxValue for unequipped items
			// (heroId 0) so they all share one extreme value; ties fall to quality, then level,
			// and each boolean sets that key's direction.
			secondList.Sort(new CompareChain<UIGameItem>(true)
				.Add(t => t.PBEquip.heroId == 0L 
				? int.MaxValue 
				: warriorSys.GetHeroPosInBattle(t.PBEquip.heroId), true)
				.Add(t => t.itemQuality, false)
				.Add(t => t.PBEquip.level, false));
			sortList.AddRange(secondList);
		}
		else
		{
			sortList.AddRange(itemList);
			sortList.Sort(new CompareChain<UIGameItem>(true)
				.Add(t => t.PBEquip.heroId == 0L 
					? int.MaxValue
					: warriorSys.GetHeroPosInBattle(t.PBEquip.heroId), true)
				.Add(t => t.itemQuality, false)
				.Add(t => t.PBEquip.level, false));
		}
		
		ArrayList finalList = new ArrayList();
		// Packs the sorted items into rows of two: 5 items give rows [0,1], [2,3] and [4], and the
		// populator receives one list per row.
		for(int i = 0; i < sortList.Count; i += 2)
		{
			List<UIGameItem> list = new List<UIGameItem>();
			for(int j = i; j < sortList.Count && j < i + 2; ++j)
			{
				list.Add(sortList[j]);
			}
			if(list.Count > 0)
				finalList.Add(list);
		}
		listPopulator.InitTableView(finalList, 0);
	}
	
	/// <summary>
	/// Returns 0 only when quality, level and heroId all match. Otherwise it returns 1 when left
	/// has a lower heroId, or the same heroId with lower quality, or both equal with lower level,
	/// and -1 in every other case, so under Sort higher heroId, quality and level come first.
	/// </summary>
	int DefaultComparator(UIGameItem left, UIGameItem right)
    {
        int direction;
		if(left.itemQuality == right.itemQuality &&
            left.PBEquip.level == right.PBEquip.level &&
            left.PBEquip.heroId == right.PBEquip.heroId)
		    direction = 0;
		else if(left.PBEquip.heroId < right.PBEquip.heroId
            || (left.PBEquip.heroId == right.PBEquip.heroId && left.itemQuality < right.itemQuality)
            || (left.PBEquip.heroId == right.PBEquip.heroId && left.itemQuality == right.itemQuality && left.PBEquip.level < right.PBEquip.level))
		    direction = 1;
		else
		    direction = -1;
		return direction;
	}
	
	void ClearTableContent(GameObject obj)
	{
		// GetComponentsInChildren includes obj itself, so it is skipped; Destroy takes effect at
		// the end of the frame, so the collected array stays valid during the loop.
		Transform[] trans = obj.GetComponentsInChildren<Transform>();
		foreach(Transform item in trans)
		{
			if(item.gameObject == obj)
				continue;
			Destroy(item.gameObject);
		}
		// Expects a UIScrollView on obj's parent and resets its position.
		obj.transform.parent.GetComponent<UIScrollView>().ResetPosition();
	}
	
	public void CloseUI()
	{
        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.EQUIP_FRAME);
		// After the frame closes, the guide advances only when its current arrow targets the Close
		// instance.
		if(App.CurGame.NewbieGuideManager.CurrentGuide != null
           && (App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Close"))
			App.CurGame.NewbieGuideManager.NextStep();
	}
	
	public void ChooseEquip(EquipItem equip)
	{
		// The static fields are set before the information frame is activated, opening it in bag
		// mode.
		EquipInformationFrame.mEquip = equip.gameItem.PBEquip;
        EquipInformationFrame.OpenMode = EquipInformationFrame.OpenFromBag;
		App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.EQUIP_INFORMATION_FRAME);
	}
}
