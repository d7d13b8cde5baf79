/*
 * Keeps a scrolling grid of soldier upgrade items, one per SoldierUpgradeInfo.
 * AddSoldierUpgradeItem clones the template under Grid, sends it InitSoldierUpgradeItem, records
 * it in Objs and resets the scroll view. SoldierUpgradeItemClear destroys every recorded item and
 * empties the map.
 */
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;

public class SoldierUpgradeFrameWapper : MonoBehaviour 
{
	public GameObject Grid;
	public GameObject SoldierUpgradeItemObj;
	public Dictionary<SoldierUpgradeInfo, GameObject> Objs = new Dictionary<SoldierUpgradeInfo, GameObject>();
		
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void SoldierUpgradeItemClear()
	{
		if(Objs.Count == 0)
		{
			return;
		}	
		
		foreach(GameObject item in Objs.Values)
		{
			Object.Destroy(item);
		}
	
		Objs.Clear();
	}
	
	void AddSoldierUpgradeItem(SoldierUpgradeInfo info)
	{			
		GameObject obj = Object.Instantiate(SoldierUpgradeItemObj) as GameObject;
		obj.SetActive(true);
		
		obj.transform.parent = Grid.transform;
		obj.transform.localPosition = Vector3.zero;
		obj.transform.localScale = Vector3.one;
		
		// RequireReceiver makes Unity log an error if no component on the clone handles
		// InitSoldierUpgradeItem.
		obj.SendMessage("InitSoldierUpgradeItem", info, SendMessageOptions.RequireReceiver);
		
		UIGrid table = Grid.GetComponent<UIGrid>();
		table.animateSmoothly = true;
		
		// Dictionary.Add throws on a duplicate key, so the same info cannot be added twice without
		// a clear in between.
		Objs.Add(info, obj);
		UIScrollView scrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
		scrollView.ResetPosition();
	}	
}
