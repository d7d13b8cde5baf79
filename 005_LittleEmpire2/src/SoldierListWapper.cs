/*
 * Keeps a scrolling grid of recruitment items, one per SoldierRecruitmentInfo. AddSoldierItem
 * clones the template under Grid, sends it InitSoldierItem, records it in Objs and resets the
 * scroll view. SoldierItemClear destroys every recorded item and empties the map.
 */
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;

public class SoldierListWapper : MonoBehaviour 
{
	public GameObject Grid;
	public GameObject SoldierItemObj;
	public Dictionary<SoldierRecruitmentInfo, GameObject> Objs = new Dictionary<SoldierRecruitmentInfo, GameObject>();
		
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void SoldierItemClear()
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
	
	void AddSoldierItem(SoldierRecruitmentInfo info)
	{			
		GameObject obj = Object.Instantiate(SoldierItemObj) as GameObject;
		obj.SetActive(true);
		
		obj.transform.parent = Grid.transform;
		obj.transform.localPosition = Vector3.zero;
		obj.transform.localScale = Vector3.one;
		
		// RequireReceiver makes Unity log an error if no component on the clone handles
		// InitSoldierItem.
		obj.SendMessage("InitSoldierItem", info, SendMessageOptions.RequireReceiver);
		
		UIGrid table = Grid.GetComponent<UIGrid>();
		table.animateSmoothly = true;
		
		// Dictionary.Add throws on a duplicate key, so the same info cannot be added twice without
		// a clear in between.
		Objs.Add(info, obj);
		// Grid's parent must carry a UIScrollView, otherwise this is null and the next line
		// throws.
		UIScrollView scrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
		scrollView.ResetPosition();
	}	
}
