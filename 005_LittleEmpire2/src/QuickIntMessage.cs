using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

/// <summary>
/// A button that sends a QuickParamMsg named MsgName carrying one int, param.
/// </summary>
public class QuickIntMessage : MonoBehaviour
{
    public string MsgName;
    public int param;

    void OnClick()
    {
        QuickParamMsg msg = new QuickParamMsg(MsgName);
        msg.quickType = param;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
    }
}
