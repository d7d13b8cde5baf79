/*
 * Keeps the ScienceUpgradeInfo set by InitScienceUpgradeItem and, on click, sends it in a
 * ScienceUpgradeItemInfoMsg through the GUI frame manager's message manager.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;

public class HeroScienceUpgradeItem : MonoBehaviour {

    public LittleEmpire2.GameLogic.DataSystem.ScienceUpgradeInfo Info;
    public GameObject NameLabel;
    public GameObject textureUI;
    public GameObject LevelLabel;
    public GameObject DescLabel;
    void Start () {
	}
	
	void Update () {
	}

    void InitScienceUpgradeItem(LittleEmpire2.GameLogic.DataSystem.ScienceUpgradeInfo data)
    {
        this.Info = data;
    }

    void OnClick()
    {
        // Sends whatever Info holds at click time.
        ScienceUpgradeItemInfoMsg msg = new ScienceUpgradeItemInfoMsg("ScienceUpgradeItemInfoMsg");
        msg.scienceInfo = Info;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
