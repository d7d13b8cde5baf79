using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// Menu button that opens the chapter map frame when clicked.
/// </summary>
public class TopMenuClk : MonoBehaviour
{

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
        // Goes through the frame manager so the map is opened like any other UI frame.
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.EVENT_ADVENTURE_FRAME);
    }
}
