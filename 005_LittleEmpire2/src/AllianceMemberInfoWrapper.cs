/*
 * Shows one alliance member's info panel: the name comes from the static
 * AllianceMemberInfoFrame.MemberInfo, and a flag chooses between the control panel and the agree
 * button.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

public class AllianceMemberInfoWrapper : MonoBehaviour {

    public GameObject Name;
    public GameObject ControlPanel;
    public GameObject Agree;

	// Use this for initialization
	void Start () {
      
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void InitMemberInfo(bool showControlPanel)
    {
        ShowControlPanel(showControlPanel);
        // Agree always takes the opposite state, so exactly one of the two is shown.
        Agree.SetActive(!showControlPanel);
        // With no member info, the name label keeps its previous text.
        if (AllianceMemberInfoFrame.MemberInfo != null)
            Name.GetComponent<UILabel>().text = AllianceMemberInfoFrame.MemberInfo.name;
    }


    #region 界面

    private void ShowControlPanel(bool value)
    {
        NGUITools.SetActive(ControlPanel, value);
    }

    #endregion
}
