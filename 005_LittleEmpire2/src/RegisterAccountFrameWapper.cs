/// <summary>
/// Checks the registration form and, if it passes, sends a RegisterAccount message with the account
/// and password. The Agree object being active stands for the terms being accepted, and OnAgreeMsg
/// flips it.
/// </summary>
public class RegisterAccountFrameWapper : UnityEngine.MonoBehaviour {
	public UnityEngine.GameObject Account;
	public UnityEngine.GameObject Password;
	public UnityEngine.GameObject PasswordRepeat;
	public UnityEngine.GameObject Agree;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	private void OnAgreeMsg()
	{
		Agree.SetActive(! Agree.activeSelf);
	}
	
	private void RegisterAccount () 
	{
		UILabel labelAccount = Account.GetComponent<UILabel>();
		UIInput inputPassword = Password.GetComponent<UIInput>();
		UIInput inputPasswordRepeat = PasswordRepeat.GetComponent<UIInput>();
		
		// The checks run in order and stop at the first failure, so only one toast shows. They
		// require all three fields filled, the terms accepted, a valid account, a password of at
		// least 6 characters, and both passwords equal.
		if (string.IsNullOrEmpty(labelAccount.text) 
			|| string.IsNullOrEmpty(inputPassword.text) 
			|| string.IsNullOrEmpty(inputPasswordRepeat.text)) {
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast (LittleEmpire2.App.Multilanguage.GetMutiText("text_302"));
			return;
		}
		
		if (!Agree.activeSelf) {
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.App.Multilanguage.GetMutiText("text_1010"));
			return;
		}
		
		if (!LittleEmpire2.Base.Util.SysUtil.isValidAccount (labelAccount.text))
		{
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast (LittleEmpire2.App.Multilanguage.GetMutiText("text_167"));
			return;
		}
		
		if (string.IsNullOrEmpty (inputPassword.text) || inputPassword.text.Length < 6) {
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.App.Multilanguage.GetMutiText("text_168"));
			return;
		}
		
		if (!inputPassword.text.Equals(inputPasswordRepeat.text)) {
			LittleEmpire2.GameLogic.UI.UICommon.ShowToast(LittleEmpire2.App.Multilanguage.GetMutiText("text_303"));
			return;
		}
		
		LittleEmpire2.GameLogic.UI.AccountLoginMsg accountLoginMsg = new LittleEmpire2.GameLogic.UI.AccountLoginMsg("RegisterAccount");
		// The account text goes in stype and the password in sField.
		accountLoginMsg.stype = labelAccount.text;
		accountLoginMsg.sField = inputPassword.text;
		
		LittleEmpire2.App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg (accountLoginMsg);
	}
}
