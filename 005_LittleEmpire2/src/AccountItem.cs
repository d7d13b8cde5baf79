/*
 * Fills one row of the logged-in account list from a PBViewUserAccount. It shows the email only
 * when registration is finished, the last server's name with a status label looked up in the local
 * account data system, and the last user name. Clicking the row passes the stored account to
 * LoginedAccountListFrame's instance.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;

public class AccountItem : MonoBehaviour {

    public UILabel email;
    public UILabel serverName;
    public UILabel userName;
    public UILabel state_1;
    public UILabel state0;
    public UILabel state1;

	PBViewUserAccount accountItem;

    /// <summary>
    /// The data argument is cast directly to PBViewUserAccount, so any other type throws here.
    /// </summary>
    void InitiateByData(object data)
    {
        accountItem = (PBViewUserAccount)data;
        if (accountItem.reg_finished)
        {
            email.text = accountItem.email;
        }
        else
        {
            email.text = string.Empty;
        }

        DataSysLocalAccount dataSystem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
        // A server id missing from m_serverInfoList gets a placeholder name, and all three status
        // labels are hidden.
        if (dataSystem.m_serverInfoList.ContainsKey(accountItem.lastServerId))
        {
            PBViewServer serverInfo = dataSystem.m_serverInfoList[accountItem.lastServerId];
            serverName.text = serverInfo.name;
            // Each known status enables exactly one label: state0 for recommended, state1 for
            // normal and state_1 for maintenance. Any other value hides all three.
            switch (serverInfo.status)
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
        else
        {
            serverName.text = "not found in server list";
			state_1.enabled = false;
			state0.enabled = false;
			state1.enabled = false;
        }
		userName.text = accountItem.lastUserName;
        // Turning the object off and on again fires Unity's OnDisable and OnEnable on its
        // components after the new values are set.
        gameObject.SetActive(false);
        gameObject.SetActive(true);
    }
    

	public void OnItemClick()
	{
		// Sends the account stored by the most recent InitiateByData call.
		LoginedAccountListFrame.m_Instance.SelectAccount(accountItem);
	}
}
