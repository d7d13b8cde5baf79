/*
 * Runs the player info panel: Update redraws level, experience and both regenerating resources
 * every frame from the user data system, while SetPlayerInfo fills the profile fields. Awake
 * always shows the quit button and Start shows the feedback button only when the global config
 * allows it. HandleAdvise starts a coroutine that opens the customer service page with account and
 * device details as query parameters built by AddFormParams, which HttpRequestAddItem also uses.
 */
using LittleEmpire2;
using UnityEngine;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;

public class PlayerInfoFrameWrapper : MonoBehaviour {
    public UILabel Lv;
    public UILabel Xp;
    public UISprite HeadIcon;

    public UILabel NickName;
    public UILabel Vip;
    public UILabel Sign;

    public GameObject QuitBtnObj;
    public GameObject FeedbackBtnObj;
    public GameObject ChargeBtn;

    public UILabel Power;
    public UILabel NextPLeftTime;
    public UILabel AllPLeftTime;

    public UILabel Stamina;
    public UILabel NextStLeftTime;
    public UILabel AllStLeftTime;

    void Awake()
    {
        QuitBtnObj.SetActive(true);
    }

    // Use this for initialization
    void Start () {
        FeedbackBtnObj.SetActive(App.CurGame.ConfigManager.PbConf.globalConf.showFeedback);
    }
	
	// Update is called once per frame
	void Update () {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        // Levels are zero-based: the goal is this level's config xp minus the previous level's,
        // and level 0 uses its own value. Example: xp 300 for level 2 and 200 for level 1 gives a
        // goal of 100, and the label shows level 3.
        float preXp;
        if (userDs.MainUser.level == 0)
            preXp = App.CurGame.ConfigManager.GetUserLevelConf(userDs.MainUser.level).xp;
        else
            preXp = App.CurGame.ConfigManager.GetUserLevelConf(userDs.MainUser.level).xp -
                App.CurGame.ConfigManager.GetUserLevelConf(userDs.MainUser.level - 1).xp;
        float curXp = userDs.MainUser.xp;

        Lv.text = (userDs.MainUser.level + 1).ToString();
        Xp.text = curXp.ToString() + "/" + preXp.ToString();

        //分钟回复一次体力
        int userStaminaRecoverTime = App.CurGame.ConfigManager.PbConf.globalConf.staminaRecoverTime;
        //总体力
        int tatalStamina = App.CurGame.ConfigManager.GetUserLevelConf(userDs.MainUser.level).stamina;     //stamina base on level;
        //当前体力
        int curriStamina = userDs.MainUser.stamina;   //current;

        // The Power label shows the user's stamina field, and the Stamina label further down shows
        // the power field.
        Power.text = curriStamina.ToString() + "/" + tatalStamina.ToString();

        // A negative remaining time is written back as 0 in the shared user data, not only in the
        // label.
        if (userDs.MainUser.leftStaminaRecoverTime <= 0)
            userDs.MainUser.leftStaminaRecoverTime = 0;

        NextPLeftTime.text = SysUtil.SecToStr(userDs.MainUser.leftStaminaRecoverTime);

        // Time until full is the wait for the next point plus one interval per point after it.
        // Example: max 100, current 95, 120 s to the next point and a 300 s interval give 4 more
        // points, so 120 + 1200 = 1320 s.
        int tmpVal = tatalStamina - curriStamina - 1;
        if (tmpVal < 0)
            tmpVal = 0;

        AllPLeftTime.text = SysUtil.SecToStr(userDs.MainUser.leftStaminaRecoverTime + tmpVal * userStaminaRecoverTime);
        // At or above the maximum both timers show 0, overriding the strings just set.
        if (curriStamina >= tatalStamina)
        {
            NextPLeftTime.text = "0";
            AllPLeftTime.text = "0";
        }

        //Stamina
        //分钟回复一次体力
        int userpowerRecoverTime = App.CurGame.ConfigManager.PbConf.globalConf.powerRecoverTime;
        //总体力
        int tatalpower = App.CurGame.ConfigManager.GetUserLevelConf(userDs.MainUser.level).energy;
        //当前体力
        int curripower = userDs.MainUser.power;   //current;

        Stamina.text = curripower.ToString() + "/" + tatalpower.ToString();

        if (userDs.MainUser.leftPowerRecoverTime <= 0)
            userDs.MainUser.leftPowerRecoverTime = 0;

        NextStLeftTime.text = SysUtil.SecToStr(userDs.MainUser.leftPowerRecoverTime);

        // Same formula as above, using power, its level cap and its recovery interval.
        tmpVal = tatalpower - curripower - 1;
        if (tmpVal < 0)
            tmpVal = 0;

        AllStLeftTime.text = SysUtil.SecToStr(userDs.MainUser.leftPowerRecoverTime + tmpVal * userpowerRecoverTime);
        if (curripower >= tatalpower)
        {
            NextStLeftTime.text = "0";
            AllStLeftTime.text = "0";
        }
    }

    IEnumerator HttpRequestAddItem()
    {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        Dictionary<string, string> formParams = new Dictionary<string, string>();
        formParams.Add("fm", "json");
        formParams.Add("uname", System.Uri.EscapeUriString(userDs.MainUser.userInfo.name));
        formParams.Add("gid", "50000018");
        formParams.Add("count", "1");

        // Sends a GET to a fixed endpoint and only logs the response body.
        string URL = AddFormParams("http://203.0.113.10:9715/api2/testAddItem", formParams);

        WWW www = new WWW(URL);
        yield return www;

        Logger.Log("Text:\t\t\t\t" + System.Text.Encoding.UTF8.GetString(www.bytes));
        yield return null;
    }

    string AddFormParams(string url, Dictionary<string, string> formParams)
    {
        // Builds url?k1=v1&k2=v2 by appending each pair with a trailing & and then removing the
        // last character; spaces are removed from values but not keys, and nothing else is
        // escaped. Example: {a: "x y"} on "u" gives "u?a=xy"; with no pairs only the ? is removed.
        StringBuilder param = new StringBuilder(url + "?");
        foreach (KeyValuePair<string, string> pair in formParams)
        {
            param.Append(pair.Key);

            param.Append("=");

            string tmp = pair.Value.Replace(" ", string.Empty);
            param.Append(tmp);

            param.Append("&");
        }
        param.Remove(param.Length - 1, 1);
        return param.ToString();
    }

    IEnumerator HttpRequestAdvise()
    {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        DataSysLocalAccount account = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;

        Dictionary<string, string> formParams = new Dictionary<string, string>();
        formParams.Add("id", account.GetLastLoginedAccountID().ToString());
        formParams.Add("v", App.CurGame.ConfigManager.PbConf.version.ToString());
        // EscapeUriString turns spaces in the name into %20, so they are kept through the space
        // removal in AddFormParams.
        formParams.Add("na", System.Uri.EscapeUriString(userDs.MainUser.userInfo.name));
        formParams.Add("lan", "0");
        formParams.Add("m", SystemInfo.deviceModel);
        formParams.Add("server", account.GetLastLoginServerID().ToString());
        formParams.Add("r", SystemInfo.operatingSystem);

        string URL = AddFormParams(App.CurGame.ConfigManager.PbConf.globalConf.customerServiceUrl, formParams);

        Logger.Log( URL );
        // Opens the page in the system browser; the coroutine waits for nothing before it ends.
        Application.OpenURL(URL);
        yield return null;
    }

    void HandleAdvise()
    {
        StartCoroutine(HttpRequestAdvise());
    }

    private void SetPlayerInfo()
    {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        HeadIcon.spriteName = UIUtils.GetUserIcon(userDs.MainUser.userInfo.icon);
        NickName.text = userDs.MainUser.userInfo.name;

        // vipLevel is zero-based, so it is shown plus one; non-VIP users get an empty label.
        if(userDs.MainUser.userInfo.vip)
        {
            Vip.text = "Vip   " + (userDs.MainUser.userInfo.vipLevel + 1).ToString();
        }
        else
        {
            Vip.text = string.Empty;
        }

        Sign.text = userDs.MainUser.userInfo.sign;

        //显示
        if (userDs.isFreshRefreshPanel)
        {
            ChargeBtn.SetActive(true);
        }
        else
        {
            ChargeBtn.SetActive(false);
        }
    }
}
