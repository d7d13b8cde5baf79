/*
 * Shows a two-column scrolling list of equipment the current hero can equip, and sends the equip
 * request when an item is chosen. BuildTable sorts the given items and filters out the equipment
 * being replaced. When the choose type is 4 or 5 it also drops items already in the hero's left or
 * right decoration slot. It then pairs the rest into rows and hands them to the
 * InfiniteListPopulator that OnEnable looked up. ChooseEquip reads shared static state on
 * HeroToBattleFrame and EquipChooseFrame, posts the request and closes this frame.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using System.Collections;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.Base.Util;

public class EquipChooseFrameWrapper : MonoBehaviour{
    public GameObject WeaponGrid;
    public GameObject TemplateItem;
	/// <summary>
	/// Found in OnEnable, so BuildTable must not run before the object has been enabled.
	/// </summary>
	InfiniteListPopulator m_Info;
	
	private static CompareChain<UIGameItem>.FieldGetter<int> GAME_ITEM_INT_TYPE_GETTER = delegate(UIGameItem item){
		return item.itemType;
	};

    // Use this for initialization
    void Start(){
    }
    // Update is called once per frame
    void Update(){
    }

    public void UpdateItem(PBViewEquip oldEquip){
        // Every component under WeaponGrid that has an UpdateItem method receives a fresh
        // UIGameItem wrapping the given equipment.
        WeaponGrid.BroadcastMessage("UpdateItem",new UIGameItem(oldEquip,0));
    }

    public void RefreshTable(){
        //装备成功后需要复位
        WeaponGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

	void OnEnable(){
		m_Info = gameObject.GetComponentInChildren<InfiniteListPopulator>();
	}
	
    public void InitAllTables(List<UIGameItem> items){
		BuildTable(items,WeaponGrid);
    }

    private void BuildTable(List<UIGameItem> items,GameObject table){
        // Clears WeaponGrid even when another table is passed; Unity's Destroy takes effect at the
        // end of the frame, so old rows still exist while the new table is built.
        ClearTableContent(WeaponGrid);
		DataSysWarrior warriorSys = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
		// Three sort keys, in this order: the hero's battle position, then item type, then level.
		// Unequipped items use int.MaxValue, so on the first key they compare as larger than any
		// real position.
		items.Sort(new CompareChain<UIGameItem>(true)
			.Add(delegate(UIGameItem equip){
				return (equip.PBEquip.heroId == 0)?int.MaxValue:warriorSys.GetHeroPosInBattle(equip.PBEquip.heroId);
			},true)
			.Add(GAME_ITEM_INT_TYPE_GETTER,false)
			.Add(delegate(UIGameItem ab){return ab.PBEquip.level;},false));
        List<UIGameItem> itemGameObjectList = new List<UIGameItem>();
		foreach(UIGameItem item in items){
            // Skips the equipment currently being replaced, so it is not offered as its own
            // replacement.
            if(EquipChooseFrame.ReplacedEquipId == item.PBEquip.id){
                continue;
            }
			if(HeroToBattleFrame.chooseType == 4 || HeroToBattleFrame.chooseType == 5)
			{
				if(HeroToBattleFrame.curHero.decorationLeftId == item.PBEquip.id
				|| HeroToBattleFrame.curHero.decorationRightId == item.PBEquip.id)
				{
					continue;
				}
			}
			itemGameObjectList.Add(item);
		}
        ArrayList tableViewData = new ArrayList();
        // Rows hold two items each; with 5 items the rows are [0,1], [2,3] and [4], so the last
        // row may hold only one.
        for (int i = 0; i < itemGameObjectList.Count; i += 2)
		{
			List<UIGameItem> tableViewOneLineData = new List<UIGameItem>();
			tableViewOneLineData.Add(itemGameObjectList[i]);
			if (i + 1 < itemGameObjectList.Count) 
			{
				tableViewOneLineData.Add(itemGameObjectList[i + 1]);
			}
			tableViewData.Add(tableViewOneLineData);
		}
		m_Info.InitTableView(tableViewData,0);

        table.GetComponent<UIGrid>().repositionNow = true;
        table.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }

    int DefaultComparator(UIGameItem left,UIGameItem right){
        // Gives 0 when type, level and heroId all match, 1 when left has a smaller heroId (ties
        // broken by type, then level), and -1 otherwise.
        if (left.itemType == right.itemType && left.PBEquip.level == right.PBEquip.level && left.PBEquip.heroId == right.PBEquip.heroId)
        {
            return 0;
        }

        if (left.PBEquip.heroId < right.PBEquip.heroId || (left.PBEquip.heroId == right.PBEquip.heroId && left.itemType < right.itemType)
            || (left.PBEquip.heroId == right.PBEquip.heroId && left.itemType == right.itemType && left.PBEquip.level < right.PBEquip.level))
        {
            return 1;
        }
        return -1;
    }

    void ClearAllTableContent(){
        ClearTableContent(WeaponGrid);
    }

    void ClearTableContent(GameObject table){
        // The results include the table's own Transform and all nested descendants, so the table
        // itself is skipped and grandchildren are destroyed along with their parents.
        Transform[] items = table.GetComponentsInChildren<Transform>();
        foreach (Transform item in items)
        {
            if (item.gameObject == table)
            {
                continue;
            }
            Destroy(item.gameObject);
        }

        table.transform.parent.GetComponent<UIScrollView>().ResetPosition();
    }
	
	public void ChooseEquip(UIGameItem equip)
	{
		EquipInformationFrame.mEquip = equip.PBEquip;
		EquipInformationFrame.FromFrameID = GUIFrameID.EQUIP_CHOOSE_FRAME;
        // The request carries the equipment id, the slot type from HeroToBattleFrame.chooseType
        // and the current hero's id; this frame closes right after sending it, without waiting for
        // a reply.
        LittleEmpire2.GameLogic.HttpMsgSender.Http_HeroManagemnet_Sender.SendPBEquipHeroMessage(equip.PBEquip.id,HeroToBattleFrame.chooseType,HeroToBattleFrame.curHero.id);
        if(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_CHOOSE_FRAME))
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_CHOOSE_FRAME,false);
        }
	}
	
	public void CloseUI()
	{
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_CHOOSE_FRAME, false);
	}
}
