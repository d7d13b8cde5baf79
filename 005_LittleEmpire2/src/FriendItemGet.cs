/*
 * The collect button for a power-gift row. On click it reads BInfo from the sibling FriendItem and
 * sends FriendGetPowerMsg carrying the gift's friendId and giftId, so that FriendItem must already
 * have been set up as a gift row.
 */
using LittleEmpire2;
using UnityEngine;
using GUIMsg = LittleEmpire2.GameLogic.UI.GUIMsg;

public class FriendItemGet : MonoBehaviour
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
        var data = new LittleEmpire2.GameLogic.UI.FriendGetPowerMsg("FriendGetPowerMsg");
        data.heroUid = Item.GetComponent<FriendItem>().BInfo.PBViewFriendGift.friendId;
        data.requestId = Item.GetComponent<FriendItem>().BInfo.PBViewFriendGift.giftId;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
    }
}
