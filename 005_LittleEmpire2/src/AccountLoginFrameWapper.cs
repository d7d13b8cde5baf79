using LittleEmpire2;
using com.zenmera.highlordserver.proto;
using ProtoBuf;
using Pathfinding;
#if UNITY_IPHONE
#endif

using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI;

public class AccountLoginFrameWapper : MonoBehaviour {

	public GameObject Account;
	public UIInput input;
	public UILabel accountDesc;
	public GameObject PasswordObject;
	public GameObject PasswordObject2;
	public GameObject Close;
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	void AccountLogin()
	{
		 UILabel accounttempLabel= Account.GetComponent<UILabel>();
		if(!SysUtil.isValidAccount(accounttempLabel.text))
		{
			UICommon.ShowToast(App.Multilanguage.GetMutiText("text_167"));
			return ;
		}
		if(string.IsNullOrEmpty(input.value))
		{
			UICommon.ShowToast(App.Multilanguage.GetMutiText("text_168"));
			return ;
		}
		
		AccountLoginMsg msg = new AccountLoginMsg("AccountLogin");
		msg.stype = accounttempLabel.text;
		msg.sField = input.value;
		App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
	}
}
