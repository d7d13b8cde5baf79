using LittleEmpire2;
using UnityEngine;

public class AllianceCreateFrameWrapper : MonoBehaviour
{
    public GameObject Name;

    public GameObject Announcement;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Creates the alliance.
    /// </summary>
    private void CreateAlliance()
    {
        // The name and announcement are read, but this method only swaps frame 505 for frame 502.
        var name = Name.GetComponent<UILabel>().text;
        var announcement = Announcement.GetComponent<UILabel>().text;
        App.CurGame.GUIFrameMgr.DeActive(LittleEmpire2.GameLogic.UI.GUIFrameID.ALLIANCE_CREATE_FRAME);
        App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.ALLIANCE_ICON_CHOOSE_FRAME);
    }
}
