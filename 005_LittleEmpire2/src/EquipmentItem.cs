/*
 * On click, sends a "ShowEquipmentInfomation" message through the frame manager's message manager,
 * carrying this item's ID in the message's heroId field.
 */
using System;
using UnityEngine;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

public class EquipmentItem : MonoBehaviour
{
    public long ID;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

    private void OnClick()
    {
        QuickParamMsg msg = new QuickParamMsg("ShowEquipmentInfomation");
        msg.heroId = ID;
        LittleEmpire2.App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }

    private void InitEquipItem(long id)
    {
        ID = id;
    }
}
