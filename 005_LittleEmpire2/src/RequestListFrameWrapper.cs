/*
 * Maintains a list of invite-user entries under a grid, mapping each InviteUserInfo to the item
 * object created for it. Adding clones a template item, hands it the info, repositions the grid
 * and schedules a panel refresh, while clearing destroys every tracked item and empties the map.
 */
using UnityEngine;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;

public class RequestListFrameWrapper : MonoBehaviour {

	public GameObject Grid;
	public GameObject FriendItemObj;

	public Dictionary<InviteUserInfo, GameObject> ObjInviteUsers = new Dictionary<InviteUserInfo, GameObject>();

	// Use this for initialization
	void Start () {
	}

	void ClearInviteUsers()
	{
		if(ObjInviteUsers.Count == 0)
		{
			return ;
		}
		
		foreach(var item in ObjInviteUsers.Values)
		{
			Destroy(item);
		}
		
		ObjInviteUsers.Clear();
	}

	/// <summary>
	/// 增加新的好友到列表中
	/// </summary>
	/// <param name="info">Info.</param>
	void AddInviteUserItem(InviteUserInfo info)
	{
		var newItemObj = Instantiate(FriendItemObj) as GameObject;
		newItemObj.SetActive(true);
		newItemObj.transform.parent = Grid.transform;
		newItemObj.transform.localPosition = Vector3.zero;
		newItemObj.transform.localScale = Vector3.one;
		newItemObj.SendMessage("InitInviteUserItem", info, SendMessageOptions.RequireReceiver);

		UIGrid uigrid = Grid.GetComponent<UIGrid>();
		uigrid.repositionNow = true;

		// Add throws if this info is already a key, leaving the new item in the grid but
		// untracked.
		ObjInviteUsers.Add(info, newItemObj);

		InvalidatePanel();
	}

	// Update is called once per frame
	void Update () {
	}

	void InvalidatePanel()
	{
		// The short Invoke delay marks the panel dirty on a later frame rather than immediately.
		Invoke("InvalidatePanelImpl", 0.001f);
	}

	void InvalidatePanelImpl()
	{
		GetComponent<UIPanel>().SetDirty();
	}
}
