/*
 * Shows one server row. Refresh stores the ServerItem, sets the name and enables one of three
 * status labels, and a click sends a QuickParamMsg named SelectServer with the server id.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;

public class ServerListItem : MonoBehaviour
{
    public UILabel serName;

    public UILabel state_1;
    public UILabel state0;
    public UILabel state1;

    ServerItem _data;
    public void Refresh(ServerItem data)
    {
        _data = data;
        serName.text = data._name;

        // Recommended enables state0, normal enables state1 and maintenance enables state_1, each
        // with localised text. Any other status hides all three.
        switch (data._zoneStaus)
        {
            case (int)FuncConst.ServerStatus.RecomendId:
                state0.text = App.Multilanguage.GetMutiText("text_995");
                state_1.enabled = false;
                state0.enabled = true;
                state1.enabled = false;
                break;
            case (int)FuncConst.ServerStatus.NormalId:
                state1.text = App.Multilanguage.GetMutiText("text_994");
                state_1.enabled = false;
                state0.enabled = false;
                state1.enabled = true;
                break;
            case (int)FuncConst.ServerStatus.MainternceId:
                state_1.text = App.Multilanguage.GetMutiText("text_996");
                state_1.enabled = true;
                state0.enabled = false;
                state1.enabled = false;
                break;
            default:
                state_1.enabled = false;
                state0.enabled = false;
                state1.enabled = false;
                break;
        }
    }

    void OnClick()
    {
        QuickParamMsg msg = new QuickParamMsg("SelectServer");
        // The id comes from the _data stored by Refresh, so Refresh must have run before a click.
        msg.quickType = _data._id;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
