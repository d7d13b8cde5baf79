/*
 * Reads the account, the old password and the new password typed twice from four labels. It sends
 * a ChangePassword message through the frame manager's message manager only when the two new
 * entries match.
 */
using System;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

public class ChangePasswordFrameWapper : MonoBehaviour
{

    public GameObject Account;
    public GameObject OldPassword;
    public GameObject Password;
    public GameObject PasswordRepeat;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void ChangePassword()
    {
        UILabel account = Account.GetComponent<UILabel>();
        UILabel oldPassword = OldPassword.GetComponent<UILabel>();
        UILabel password = Password.GetComponent<UILabel>();
        UILabel password_repeat = PasswordRepeat.GetComponent<UILabel>();

        // The match is an exact, case-sensitive comparison; on a mismatch only a log line is
        // written and nothing is sent.
        if (!password.text.Equals(password_repeat.text))
        {
            Logger.Log("two new password not the same!");
            return;
        }

        // Account, old password and new password travel in sParam1, sParam2 and sParam3, in that
        // order.
        IntStringParamsMsg EmpireRename = new IntStringParamsMsg("ChangePassword");
        EmpireRename.sParam1 = account.text;
        EmpireRename.sParam2 = oldPassword.text;
        EmpireRename.sParam3 = password.text;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(EmpireRename);
    }
}
