using LittleEmpire2;
using UnityEngine;
using GUIMsg = LittleEmpire2.GameLogic.UI.GUIMsg;

/// <summary>
/// Send gift button; reads FInfo, so it only works on plain friend rows.
/// </summary>
public class FriendItemSend : MonoBehaviour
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
        var data = new LittleEmpire2.GameLogic.UI.FriendSentPowerMsg("FriendSentPowerMsg");
        data.requestId = Item.GetComponent<FriendItem>().FInfo.PBViewUserSimple.id;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
    }
}
