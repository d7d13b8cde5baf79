/*
 * On click, sends a SoldierItemInfoMsg carrying the Info of the SoldierItem component on the
 * linked object.
 */
using LittleEmpire2;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;

public class SoldierItemClk : MonoBehaviour {

    public GameObject SoldierItem;

    // Use this for initialization
    void Start()
    {
	    	
    }

    // Update is called once per frame
    void Update()
    {



    }

    void OnClick()
    {
        SoldierItemInfoMsg msg = new SoldierItemInfoMsg("SoldierItemInfoMsg");
        SoldierItem item = SoldierItem.GetComponent<SoldierItem>();
        msg.soldierInfo = item.Info;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
