using LittleEmpire2;
using UnityEngine;
using GUIMsg = LittleEmpire2.GameLogic.UI.GUIMsg;

/// <summary>
/// Delete button inside an invite row; relies on the row's IInfo, so only invite rows (type 2) have
/// the data it reads.
/// </summary>
public class FriendItemDel : MonoBehaviour
{
    public GameObject Item;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

    void OnClick()
    {
        var data = new LittleEmpire2.GameLogic.UI.DelRequestMsg("DelRequestMsg");
        data.requestId = Item.GetComponent<FriendItem>().IInfo.PBViewUserSimple.id;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
    }
}
