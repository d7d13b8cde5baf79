/*
 * Connects the game to one platform SDK. ChannelDockingManager is a singleton created on first
 * access; it holds an ElnolinPlatform, attaches that platform's callback component to the "Main"
 * GameObject, and passes init, login and center-view calls through to it. The SDK reports back
 * through ElnolinCallback with a JSON message whose "act" code selects init, login, logout,
 * purchase or exit handling. Purchase results go to the shared purchase manager, which shows a
 * toast, raises its events, reports the payment and sends a sync request. A successful login
 * stores the channel user id in ChannelTokenHelper, and SetChannelRegisterInfo later copies it
 * into a server-list request.
 */
using System;
using com.zenmera.highlordserver.proto.userconfigs;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

/// <summary>
/// Base class for channel purchase handlers. MojoInfo must be set before TriggerPurchaseSuccess or
/// GetMojoName runs, because both read mojoInfo without a null check. TriggerPurchaseSuccess also
/// reads Identifier.
/// </summary>
public abstract class AbstractPurchaseManager
{
    // 支付结果回调
    public delegate void PurchaseResultHandler();

    private string identifier; // 产品ID
    private PBMojoPriceConf mojoInfo; // 产品信息
    public event PurchaseResultHandler OnPurchaseSuccess;
    public event PurchaseResultHandler OnPurchaseFail;

    public abstract int Purchase();

    public string Identifier { set { identifier = value; } get { return identifier; } }
    public PBMojoPriceConf MojoInfo { set { mojoInfo = value; } get { return mojoInfo; } }

    /// <summary>
    /// Runs these steps in order: toast, subscriber callbacks, the type-1 flag reset, the
    /// TalkingData pay report, then a sync request. The amount sent is rmbPrice times 100, and the
    /// (int) cast drops any fraction, so 6 gives 600.
    /// </summary>
    public virtual void TriggerPurchaseSuccess()
    {
        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_895"));
        if (OnPurchaseSuccess != null)
        {
            OnPurchaseSuccess();
        }

        // 选美
        if (mojoInfo.type == 1)
        {
            DataSysUser sys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            sys.isHandlePretty = false;
        }

        // Talking Data
        DataSysUser dsu = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        if (dsu != null)
        {
            // Concatenating with an empty string turns the numeric id into its string form for the
            // report.
            var userId = "" + dsu.MainUser.userInfo.id;
            TalkingDataAppCpaSender.OnPay(userId, Identifier, (int)(MojoInfo.rmbPrice * 100));
        }

        // 重置充值额度
        LittleEmpire2.GameLogic.HttpMsgSender.HttpGeneralSender.SendSyncRequest();
    }

    public virtual void TriggerOnPurchaseFail()
    {
        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_896"));
        if (OnPurchaseFail != null)
        {
            OnPurchaseFail();
        }
    }

    public string GetMojoName
    {
        get
        {
            return App.Multilanguage.GetMutiText(mojoInfo.nameId);
        }
    }
}


/// <summary>
/// Created on first use of Instance. The channel is always ElnolinPlatform.
/// </summary>
public class ChannelDockingManager {
    private const string mGameObjectName = "Main";
    /// <summary>
    /// This field is static and is built only once. Identifier and MojoInfo set on it before a
    /// purchase are still there when the SDK's purchase callback later calls
    /// TriggerPurchaseSuccess.
    /// </summary>
    private static AbstractPurchaseManager purchaseManager;
	private AbstractPlatform currentChannel;

	static ChannelDockingManager mInstance = null;
	public static ChannelDockingManager Instance{
		get {
			if(mInstance == null)
			{
                mInstance = new ChannelDockingManager();
			}
			return mInstance;
		}
	}

	private ChannelDockingManager () {
		currentChannel = new ElnolinPlatform ();
	}

	/// <summary>
	/// Adds the callback component only when the platform names a type, an object called "Main"
	/// exists, and that object does not already have the component. Repeated calls, such as the
	/// init retry dialog, therefore never attach a second listener.
	/// </summary>
	public void BindCallbackListener () {
		Type callbackMessageType = currentChannel.GetCallbackMessageType ();

		if (callbackMessageType != null) {
			GameObject mainObject = GameObject.Find (mGameObjectName);

			if (mainObject != null && mainObject.GetComponent (callbackMessageType) == null) {
				mainObject.AddComponent (callbackMessageType);
			}
		}
	}

	/// <summary>
	/// Binds the listener first, then passes ChannelInit the name of the GameObject that holds it.
	/// </summary>
	public void InitChannelSDK () {
        BindCallbackListener();
        currentChannel.ChannelInit(mGameObjectName);
	}

	public void ChannelLogin () {
		currentChannel.ChannelLogin ();
	}

	public void ShowChannelCenterView () {
		currentChannel.ShowChannelCenter ();
	}

	public string GetCurrentChannel () {
		return currentChannel.GetChannel ();
	}

	public string GetCurrentChannelName () {
		return currentChannel.GetChannelName ();
	}

    public AbstractPurchaseManager GetPurchaseManager()
    {
        if (purchaseManager == null)
        {
            purchaseManager = BuildPurchaseManager();
        }
        return purchaseManager;
    }

    /// <summary>
    /// Falls back to DefaultPurchaseManager when the channel supplies no manager. Its Purchase only
    /// shows a toast and returns -1.
    /// </summary>
    private AbstractPurchaseManager BuildPurchaseManager()
    {
        AbstractPurchaseManager newPurchaseManager = null;
        if (currentChannel != null)
        {
            newPurchaseManager = currentChannel.GetPurchaseManager();
        }
        if (newPurchaseManager == null)
        {
            newPurchaseManager = new DefaultPurchaseManager();
        }
        return newPurchaseManager;
    }

    /// <summary>
    /// Copies whatever ChannelTokenHelper currently holds. That is null if a field was never
    /// assigned, and empty strings after Clear.
    /// </summary>
    public void SetChannelRegisterInfo(PBGetServerListMessage.PBRequest request)
    {
        request.channelName = GetCurrentChannelName();
        request.channel_token = ChannelTokenHelper.token;
        request.channel_user_id = ChannelTokenHelper.userID;
    }
}

public class ChannelTokenHelper
{
    public static string token;
    public static string user;
    public static string userID;
    public static string ssoToken;

    /// <summary>
    /// Resets three of the four fields; ssoToken keeps its value.
    /// </summary>
    public static void Clear()
    {
        token = string.Empty;
        user = string.Empty;
        userID = string.Empty;
    }
}

public class DefaultPurchaseManager : AbstractPurchaseManager
{
    public override int Purchase()
    {
        UICommon.ShowToast("Unknown Channel Purchase");
        return -1;
    }
}

/// <summary>
/// Static forwarders to ElnolinPlatform's TalkingData calls; OnPay always tags the amount as "CNY".
/// </summary>
public class TalkingDataAppCpaSender
{
    // Custom events; the level milestones are 1 to 4 and 6.
    public enum EnumCustEvent
    {
        enum_About_To_Partition = 5
    }

    public static void SendCustEvent(int cusEventid)
    {
        ElnolinPlatform.onTalkingDataCustomEvent(cusEventid);
    }
    public static void Init()
    {
        ElnolinPlatform.initTalkingData();
    }
    public static void OnRegister(string accountName)
    {
        ElnolinPlatform.onTalkingDataRegister(accountName);
    }
    public static void OnLogin(string accountName)
    {
        ElnolinPlatform.onTalkingDataLogin(accountName);
    }
    public static void OnPay(string accountName, string orderID, int payAmount)
    {
        ElnolinPlatform.onTalkingDataPay(accountName, orderID, payAmount, "CNY");
    }
}

/// <summary>
/// The component that BindCallbackListener attaches to "Main". ElnolinCallback receives the SDK's
/// JSON messages.
/// </summary>
public class ElnolinCallbackMessage : MonoBehaviour {
    /**
     * 以下为json中的字段名
     */
    private const string JSON_COMMAND = "act";
    private const string JSON_RESULT = "re";
    private const string JSON_TOKEN = "ext"; //登陆回调时，这个字段是token
    private const string JSON_USERID = "ext1"; //渠道自建账号体系的userid，可用来登陆服务器的字段 （UID）

    /**
     * 以下为客户端的标记数据
     */
	private const int JSON_COMMAND_INIT = 1; //初始化
	private const int JSON_COMMAND_LOGIN = 2; //登陆
	private const int JSON_COMMAND_LOGOUT = 3; //登出，注销
	private const int JSON_COMMAND_PURCHASE = 4; //支付
	private const int JSON_COMMAND_FORUM = 5; //论坛悬浮窗显示的时候发这个消息
	private const int JSON_COMMAND_EXIT = 6; //需要在sdk的悬浮窗中退出按钮响应函数中发送这个消息，以便客户端监听
	/// <summary>
	/// The casts expect "act" to hold an int and "re" to hold a bool. A command code not listed in
	/// the cases, like the forum code, leads to no action.
	/// </summary>
	public void ElnolinCallback(String jsonMessage){
		var jsonObj = LitJson.JsonMapper.ToObject (jsonMessage);
		int command = (int)jsonObj [JSON_COMMAND];
		bool result = (bool)jsonObj [JSON_RESULT];
		switch (command) {

		case JSON_COMMAND_INIT:
			if(result){
				LittleEmpire2.GameLogic.GameState.LoginState.s_IsInitializeChannel = true;
			}else{
				string msg = App.Multilanguage.GetMutiText("error_2");
				// The dialog handler is built on the first failure and reused for every later one.
				// OK re-runs InitChannelSDK; the other choice quits the application.
				if (mCallback1 == null){
                    mCallback1 = new DialogEventHandler(delegate(bool IsOKClick)
                    {
                        if (IsOKClick)
                        {
                            ChannelDockingManager.Instance.InitChannelSDK();
                        }
                        else
                        {
                            Application.Quit();
                        }
                    });
				}
                UICommon.ShowCommonDlg(msg, mCallback1, true);

			}
			break;
		case JSON_COMMAND_LOGIN:

			if(result){
				// The token goes straight to the login state. Only the user id is kept in
				// ChannelTokenHelper, for later server-list requests.
				string token = (string)jsonObj[JSON_TOKEN];
                string userId = (string)jsonObj[JSON_USERID];
                ChannelTokenHelper.userID = userId;
				LittleEmpire2.GameLogic.GameState.LoginState.Channel_LoginIn(token);

			} else {
				string msg = App.Multilanguage.GetMutiText("text_1130");
				// Same pattern as the init failure: OK retries ChannelLogin, the other choice
				// quits.
				if (mCallback2 == null){
                    mCallback2 = new DialogEventHandler(delegate(bool IsOKClick)
                    {
                        if (IsOKClick)
                        {
                            ChannelDockingManager.Instance.ChannelLogin();
                        }
                        else
                        {
                            Application.Quit();
                        }
                    });
				}
                UICommon.ShowCommonDlg(msg, mCallback2, true);
			}
			break;

		case JSON_COMMAND_LOGOUT:
			LittleEmpire2.GameLogic.GameState.LoginState.Channel_LoginOut();

			break;

        case JSON_COMMAND_PURCHASE:
			if(result){
                // The result goes to the same lazily built manager that GetPurchaseManager returns
                // everywhere else, so its subscribers receive it.
                ChannelDockingManager.Instance.GetPurchaseManager().TriggerPurchaseSuccess();
			}else{
                ChannelDockingManager.Instance.GetPurchaseManager().TriggerOnPurchaseFail();
			}
			break;

		case JSON_COMMAND_FORUM:
			break;
		case JSON_COMMAND_EXIT:
			// The exit confirmation quits only on OK. Any other answer just closes the dialog.
			string quitmsg = App.Multilanguage.GetMutiText("quit_game_confirm");
            if (mCallback3 == null)
            {
                mCallback3 = new DialogEventHandler(delegate(bool IsOKClick)
                {
                    if (IsOKClick)
                    {
                        Logger.LogCyan ("App is about to quit.");
                        Application.Quit ();
                    }
                });
            }
            UICommon.ShowCommonDlg(quitmsg, mCallback3, true);
			break;
		}
	}

    /// <summary>
    /// Unity calls this when the app pauses or resumes. The flag is passed on to the platform
    /// unchanged.
    /// </summary>
    private void OnApplicationPause(bool isPause)
    {
        ElnolinPlatform.pause(isPause);
    }

    /// <summary>
    /// These are static, so the cached dialog handlers are shared by every instance of this
    /// component and outlive any single one.
    /// </summary>
    private static DialogEventHandler mCallback1;
    private static DialogEventHandler mCallback2;
    private static DialogEventHandler mCallback3;
}
