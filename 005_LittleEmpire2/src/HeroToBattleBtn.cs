/*
 * On click, sends a HeroToFightMsg carrying the Info of the HeroChooseItem on Item, which must
 * have that component.
 */
using UnityEngine;
using LittleEmpire2;

public class HeroToBattleBtn : MonoBehaviour {

    public GameObject Item;

	// Use this for initialization
	void Start () {
	}
	
    // Update is called once per frame
	void Update () {
	}

    void OnClick()
    {
        LittleEmpire2.GameLogic.UI.HeroToFightMsg msg = new LittleEmpire2.GameLogic.UI.HeroToFightMsg("HeroToFightMsg");
        HeroChooseItem chooseItem = Item.GetComponent<HeroChooseItem>();
        msg.heroItemInfo = chooseItem.Info;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }

}
