/// <summary>
/// Fills the quick-login screen's labels. Start shows a fixed build string, copies a notice from a
/// static field of another class when it is non-empty, and hides the new-user and switch-account
/// buttons. The private setters show or hide the account and fill the name and server labels.
/// </summary>
public class QuickLoginFrameWapper : UnityEngine.MonoBehaviour {

	public UnityEngine.GameObject Account;
	public UnityEngine.GameObject AccountLabel;
	public UnityEngine.GameObject NameLabel;
	public UnityEngine.GameObject ServerLabel;
	public UnityEngine.GameObject SwitchAccountButton;
    public UILabel bundleVersion;
    public UILabel EditionOfficeNotice;
    public UnityEngine.GameObject NewUserButton;

	// Use this for initialization
	private void Start () {
        bundleVersion.text = "1.3.5";
        if (!string.IsNullOrEmpty(LittleEmpire2.GameLogic.UI.QuickLoginFrame.EditionOfficeNotice))
        {
            EditionOfficeNotice.text = LittleEmpire2.GameLogic.UI.QuickLoginFrame.EditionOfficeNotice;
        }
        NewUserButton.SetActive(false);
        SwitchAccountButton.SetActive(false);
	}
	
	// Update is called once per frame
	private void Update () {
	}
	
	/// <summary>
	/// An empty account hides both the account object and its label rather than showing a blank.
	/// </summary>
	private void SetUserAccount (string strAccount) {
		if (string.IsNullOrEmpty(strAccount)) {
			Account.SetActive(false);
			AccountLabel.SetActive(false);
		} else {
			Account.SetActive(true);
			AccountLabel.SetActive(true);
			UILabel labelAccount = AccountLabel.GetComponent<UILabel>();
			labelAccount.text = strAccount;
		}
	}
	
	private void SetUserName (string strName) {
		UILabel labelName = NameLabel.GetComponent<UILabel>();

		if (string.IsNullOrEmpty(strName)) {
			// With no name, the label shows localized placeholder text, which GetUserName then
			// returns because it reads the label.
			labelName.text = LittleEmpire2.App.Multilanguage.GetMutiText("quick_login_new_user");
		} else {
			labelName.text = strName;
		}
	}

	private void SetServerName (string strServerName) {
		UILabel labelServerName = ServerLabel.GetComponent<UILabel>();
		labelServerName.text = strServerName;
	}
	
	public string GetUserName () {
		UILabel labelName = NameLabel.GetComponent<UILabel>();
		return labelName.text;
	}
	
	/// <summary>
	/// The account label is left as it is.
	/// </summary>
	public void ClearAllInfo () {
		UILabel labelName = NameLabel.GetComponent<UILabel>();
		labelName.text = string.Empty;
		UILabel labelServerName = ServerLabel.GetComponent<UILabel>();
		labelServerName.text = string.Empty;
	}
}
