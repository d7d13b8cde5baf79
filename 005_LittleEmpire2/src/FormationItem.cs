using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

public class FormationItem : MonoBehaviour
{
    public GameObject Icon;
    public GameObject AddSprite;
    public UILabel FormationName;

    private int _formationId;
    private int _state;  // 0:save  1:load  -1: add
    private string _formationNameStr;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Refresh(int state, int formationId, string str)
    {
        // Any other state leaves the visuals unchanged but is still stored, and OnClick then does
        // nothing for it.
        if (state == -1)
        {
            Icon.SetActive(false);
            AddSprite.SetActive(true);
            FormationName.text = string.Empty;
        }
        else if (state == 0 || state == 1)
        {
            Icon.SetActive(true);
            AddSprite.SetActive(false);
            FormationName.text = str;
        }

        _formationId = formationId;
        _formationNameStr = str;
        _state = state;
    }

    void OnClick()
    {
        if (_state == -1)
        {
            // 1. 保存阵型
            FormationSetNameFrame.m_CurSetIndex = _formationId;
            // The auto name fills {0} with the slot's formation id.
            FormationSetNameFrame.m_FormationName = string.Format(App.Multilanguage.GetMutiText("formation_save_auto_name"), _formationId.ToString());
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.FORMATION_SET_NAME_FRAME);
        }
        else if (_state == 0)
        {
            // 2. 读档阵型
            var formation = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Formation) as DataSysFormantion;
            var pBViewLayout = formation.LoadFormation(_formationId);
            FormationSetNameFrame.m_CurSetIndex = _formationId;
            FormationSetNameFrame.m_FormationName = pBViewLayout.name;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.FORMATION_SET_NAME_FRAME);
        }
        else if (_state == 1)
        {
            // 3. 使用阵型
            (App.CurGame.GameStateMgr.CurrentState as Battle3DState).LoadFormation(_formationId);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.FORMATION_FRAME, false);
        }
    }
}
