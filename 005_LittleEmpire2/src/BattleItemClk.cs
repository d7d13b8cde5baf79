/*
 * Forwards a click on an arena row to the GUI message manager as PvpWithOtherMsg, carrying that
 * row's BattleItemInfo; rows already marked hasBattled ignore the click.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;

public class BattleItemClk : MonoBehaviour {
    public GameObject BattleItem;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnClick()
    {
        if(this.BattleItem.GetComponent<BattleItem>().Info.hasBattled) {
            return;
        }
        LittleEmpire2.GameLogic.UI.PvpWithOtherMsg msg = new LittleEmpire2.GameLogic.UI.PvpWithOtherMsg("PvpWithOtherMsg");
        msg.battleItem = this.BattleItem.GetComponent<BattleItem>().Info;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg( msg );

    }
}
