using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.LogicObjs;

/// <summary>
/// Sends the assigned Building through the UI message manager on click; the handler does the
/// harvesting.
/// </summary>
public class HarvestBtnClk : MonoBehaviour {

    public LittleEmpire2.GameLogic.LogicObjs.LogicObj Building;
    // Use this for initialization
    void Start()
    {
    
    }
    
    // Update is called once per frame
    void Update()
    {
	
	}

    private void OnClick()
    {

	    // The string given to the message matches its type name.
	    HarvestMsg msg = new HarvestMsg("HarvestMsg");
        msg.logicObj = Building;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
