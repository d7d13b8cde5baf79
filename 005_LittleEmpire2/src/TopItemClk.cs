using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2;

/// <summary>
/// Click handler for a ranking entry; asks the UI frame manager to show the heroes of the player
/// shown in TopItem.
/// </summary>
public class TopItemClk : MonoBehaviour
{
    public GameObject TopItem;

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
        ViewHerosMsg msg = new ViewHerosMsg("ViewHerosMsg");
        // TopItem must carry a TopItem component, otherwise GetComponent returns null and this
        // line throws.
        msg.topListItem = TopItem.GetComponent<TopItem>().Info;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
