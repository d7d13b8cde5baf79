/*
 * Rebuilds a grid with one cloned item for each equip id in the item data system's equip
 * dictionary, clearing earlier clones first.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;

public class EquipmentStorageWapper : MonoBehaviour {
	public GameObject Grid;
	public GameObject EquipItem;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void UpdataEquipment(){
		ClearChildren();
		DataSysItem equipmentDataSys = (DataSysItem)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item);
		Dictionary<long, PBViewEquip> equipKeys = equipmentDataSys.GetEquipDic();
		foreach(var key in equipKeys.Keys){
			AddEquipItem(key);
		}
	}

	void ClearChildren(){
		Transform[] children = Grid.GetComponentsInChildren<Transform>();
		foreach (var child in children) {
			// Only direct children of Grid are destroyed, since their own children go with them.
			// The Grid itself and the template are kept.
			if ((child.gameObject == Grid)||(child.gameObject == EquipItem)||(child.parent != Grid.transform)){
				continue;
			}

			GameObject.DestroyObject(child.gameObject);
		}
	}

	void AddEquipItem(long id){
		// The template stays inactive and the clone is switched on after cloning. InitEquipItem
		// then receives the equip id, and the grid is flagged to reposition.
		EquipItem.SetActive(false);
		GameObject item = (GameObject)Instantiate(EquipItem);
		item.SetActive(true);
		item.transform.parent = Grid.transform;
		item.transform.localPosition = Vector3.zero;
		item.transform.localScale = Vector3.one;

		item.SendMessage("InitEquipItem", id);

		Grid.GetComponent<UIGrid>().repositionNow = true;
	}
}
