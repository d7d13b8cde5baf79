using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

/// <summary>
/// A button that sends a QuickParamMsg named MsgName, carrying _int and _long, to the frames.
/// </summary>
public class QuickParamButton : MonoBehaviour
{
    public string MsgName;
    public int _int;
    public long _long;

    void OnClick()
    {
        QuickParamMsg msg = new QuickParamMsg(MsgName);
        msg.quickType = _int;
        msg.heroId = _long;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
