/*
 * Builds and sends the client's account requests: logins from typed or stored credentials,
 * registration completion, server-list requests for existing and new accounts, password change,
 * naming, hero choice, version check, recovery and iOS note registration. Many methods first fetch
 * the DataSysLocalAccount from App.CurGame. Each method fills a typed message, wraps it in a
 * PBBaseMessage whose action selects the filled field, and queues it on HttpMgr without waiting
 * for the reply. Before sending, several methods write state that lives on after the call: the
 * last account and server, the request URL, Http_Login_Handle's static email and password, and
 * pending email, password and name fields on the local account.
 */
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.NetWork;
using LittleEmpire2.GameLogic.Storage;
using LittleEmpire2.GameLogic.UI;
using System;
using UnityEngine;

namespace LittleEmpire2.GameLogic.HttpMsgSender
{
    internal class Http_Login_Sender
    {

        /// <summary>
        /// Logs in with a typed email and password on the chosen server. The account id is not
        /// typed by the user but taken from the locally stored account with that email. The order
        /// is: guards, record account and server, switch URL, fill the request, load the mail
        /// cache, then send.
        /// </summary>
        public static void SendLoginRequest(string email, string password, int serverID)
        {
            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            // Checked first, so a server under maintenance only shows a toast; no state is stored
            // and nothing is sent.
            if (localAccount.IsServerMaintain(serverID))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_313"));
                return;
            }

            // An email that was never stored on this device is refused here, still before any
            // stored state changes.
            PBViewUserAccount localUserAccount = localAccount.GetLocalAccountByEmail(email);
            if (localUserAccount == null)
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("no_local_account_error"));
                return;
            }

            PBLoginMessage login = HttpMessageBuilder.Instance.BuildLoginMessage<PBLoginMessage>();

            // These three calls run before the request is queued, so the chosen account and server
            // are already recorded when the request goes out.
            localAccount.SetLastLoginedAccountID(localUserAccount.id);
            localAccount.SetLastLoginServerID(serverID);
            localAccount.ChangeURLbyServerID(serverID);

            login.request.email = email;
            login.request.password = password;
            login.request.id = localUserAccount.id;
            login.request.serverId = serverID;
            login.request.deviceModel = SystemInfo.deviceModel;
            login.request.deviceId = SystemInfo.deviceUniqueIdentifier;
            // Copies the static ChannelTokenHelper.ssoToken; all three login senders do this
            // through the same helper.
            SetSsoToken(login.request);
            // Mail for this account and server is read from its local file while the login is
            // still pending; the file path is keyed by both account id and server id.
            MailController.Instance.LoadDataFromStorage(StorageConfig.Instance.GetUserMailFilePath(localUserAccount.id, serverID));

            // A fixed client version string, also used by the server-list and version-check
            // senders; the server-switch login reads it from player prefs instead.
            login.commonRequest.version = "1.3.2";	//客户端版本
            login.commonRequest.clientType = SystemInfo.operatingSystem;
            login.commonRequest.channel = LoginState.GetCurrentChannel();
            login.commonRequest.confVersion = localAccount.GetConfVersionID();

            // When GetConfVersionID returns 0 the network wait UI is switched on before sending;
            // for any other value the flag is left as it was.
            if (login.commonRequest.confVersion == 0)
                NetWaitUIFrame.Instance.IsShowNetWaitUI = true;

            PBBaseMessage m = new PBBaseMessage();
            m.action = PBBaseMessage.Action.Login;
            m.login = login;

            HttpMgr.Instance.Request(new HttpMsg(m, false, false));
            Logger.Log("SendLoginRequest - account:" + email + "   serverid:" + serverID);
        }

        /// <summary>
        /// Shared by the three login senders so each copies the same token into its request.
        /// </summary>
        private static void SetSsoToken(PBLoginMessage.PBRequest request)
        {
            request.ssoToken = ChannelTokenHelper.ssoToken;
        }

        /// <summary>
        /// Logs in again on a different server with the last stored account. If the device has
        /// account info but no last account can be read, it logs an error and returns. If the
        /// device has no account info at all, it logs the same error but still sends a login
        /// carrying only device data and the client version. That request has no id, credentials,
        /// token, channel or config version, and no mail is loaded. The client version comes from
        /// the BundleVersion player preference.
        /// </summary>
        public static void SendLoginRequestByLocalData_ServerIDSwitched(int serverID)
        {
            // The message is built before the maintenance check, so on a maintained server it is
            // simply dropped.
            PBLoginMessage login = HttpMessageBuilder.Instance.BuildLoginMessage<PBLoginMessage>();

            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            if (localAccount.IsServerMaintain(serverID))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_313"));
                return;
            }

            // Nullable so that the mail load after sending runs only when an account was actually
            // found and filled in.
            long? userId = null;
            if (localAccount.HaveAccountInfoOnThisDevice())
            {
                PBViewUserAccount userAccount = localAccount.GetLastLoginUserAccount();
                if (userAccount == null)
                {
                    Logger.LogError("no valid local user data store in local");
                    return;
                }
                login.request.id = userAccount.id;
                login.request.password = userAccount.password;
                login.request.email = userAccount.email;
                login.request.serverId = serverID;
                SetSsoToken(login.request);

                userId = userAccount.id;
                login.commonRequest.confVersion = localAccount.GetConfVersionID();
                login.commonRequest.channel = LoginState.GetCurrentChannel();

                localAccount.SetLastLoginedAccountID(userAccount.id);
                localAccount.SetLastLoginServerID(serverID);
                localAccount.ChangeURLbyServerID(serverID);
            }
            else
            {
                Logger.LogError("no valid local user data store in local");
            }

            //设备信息
            login.request.deviceModel = SystemInfo.deviceModel;
            login.request.deviceId = SystemInfo.deviceUniqueIdentifier;
            login.commonRequest.version = PlayerPrefs.GetString("BundleVersion");	//客户端版本
            login.commonRequest.clientType = SystemInfo.operatingSystem;

            // In the no-account branch confVersion was never assigned, so this check sees whatever
            // value the freshly built message holds.
            if (login.commonRequest.confVersion == 0)
                NetWaitUIFrame.Instance.IsShowNetWaitUI = true;

            PBBaseMessage m = new PBBaseMessage();
            m.action = PBBaseMessage.Action.Login;
            m.login = login;
            HttpMgr.Instance.Request(new HttpMsg(m, false, false));

            if (userId.HasValue) {
                MailController.Instance.LoadDataFromStorage(StorageConfig.Instance.GetUserMailFilePath(userId.Value, serverID));
            }
            Logger.Log("SendLoginRequestByLocalData -- id:" + login.request.id + " email:" + login.request.email);
        }

        /// <summary>
        /// Auto-login with the last logged-in account on that account's own lastServerId. A missing
        /// account only logs an error, and a server under maintenance shows a toast. Both return
        /// before anything is recorded or sent. Otherwise it follows the same steps as
        /// SendLoginRequest, except that the mail cache is loaded after the request is queued.
        /// </summary>
        public static void SendLoginRequestByLocalData()
        {
            PBLoginMessage login = HttpMessageBuilder.Instance.BuildLoginMessage<PBLoginMessage>();

            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            PBViewUserAccount userAccount = localAccount.GetLastLoginUserAccount();
            if (userAccount == null)
            {
                Logger.LogError("no valid local user data store in local");
                return;
            }

            // The maintenance check needs the stored server id, so it can only come after the null
            // check on the account.
            if (localAccount.IsServerMaintain(userAccount.lastServerId))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_313"));
                return;
            }

            login.request.id = userAccount.id;
            login.request.password = userAccount.password;
            login.request.email = userAccount.email;
            login.request.serverId = userAccount.lastServerId;
            login.request.deviceModel = SystemInfo.deviceModel;
            login.request.deviceId = SystemInfo.deviceUniqueIdentifier;
            SetSsoToken(login.request);

            login.commonRequest.version = "1.3.2";	//客户端版本
            login.commonRequest.clientType = SystemInfo.operatingSystem;
            login.commonRequest.channel = LoginState.GetCurrentChannel();
            login.commonRequest.confVersion = localAccount.GetConfVersionID();

            localAccount.SetLastLoginedAccountID(userAccount.id);
            localAccount.SetLastLoginServerID(userAccount.lastServerId);
            localAccount.ChangeURLbyServerID(userAccount.lastServerId);

            if (login.commonRequest.confVersion == 0)
                NetWaitUIFrame.Instance.IsShowNetWaitUI = true;

            PBBaseMessage m = new PBBaseMessage();
            m.action = PBBaseMessage.Action.Login;
            m.login = login;
            HttpMgr.Instance.Request(new HttpMsg(m, false, false));
            MailController.Instance.LoadDataFromStorage(StorageConfig.Instance.GetUserMailFilePath(userAccount.id, userAccount.lastServerId));
            Logger.Log("SendLoginRequestByLocalData -- id:" + login.request.id
                + " email:" + login.request.email + " serverId:" + login.request.serverId);
        }

        /// <summary>
        /// Completes registration by sending email, new and old password and account id. Its common
        /// part is built by hand and carries only the session token from DataSysUser; no message
        /// builder is used.
        /// </summary>
        public static void SendCompleteRegisterRequest(string email, string newpassword, string oldpassword, long id)
        {
            PBRegisterMessage.PBRequest request = new PBRegisterMessage.PBRequest();
            request.newPassword = newpassword;
            request.oldPassword = oldpassword;
            request.email = email;
            request.accountId = id;

            // Kept in Http_Login_Handle's static fields before the request is queued; the new
            // password, not the old one, is stored, and a later call overwrites both.
            Http_Login_Handle.useremail = email;
            Http_Login_Handle.password = newpassword;

            PBCommonRequest common = new PBCommonRequest();
            common.token = DataSysUser.Token;

            PBRegisterMessage m = new PBRegisterMessage();
            m.request = request;
            m.commonRequest = common;

            PBBaseMessage msg = new PBBaseMessage();
            msg.action = PBBaseMessage.Action.Register;
            msg.register = m;

            HttpMgr.Instance.Request(new HttpMsg(msg, false, false));
            Logger.Log("SendCompleteRegisterRequest:" + email + "   id:" + id);
        }

        /// <summary>
        /// Requests the server list for an existing account. A null or empty email or password is
        /// left unset rather than sent as an empty string. The request keeps the current server
        /// URL, unlike the two new-account variants below.
        /// </summary>
        public static void SendGetServerListRequest(string email, string pw)
        {
            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            PBGetServerListMessage.PBRequest request = new PBGetServerListMessage.PBRequest();
            if (!String.IsNullOrEmpty(email))
                request.email = email;
            if (!String.IsNullOrEmpty(pw))
                request.password = pw;

            request.deviceModel = SystemInfo.deviceModel;
            request.deviceId = SystemInfo.deviceUniqueIdentifier;
            // Lets ChannelDockingManager add its channel register data to the same request object
            // after the device fields are set.
            SetChannelRegisterInfo(request);
            PBGetServerListMessage m1 = new PBGetServerListMessage();
            m1.request = request;
            PBCommonRequest common = new PBCommonRequest();
            common.version = "1.3.2";
            common.clientType = SystemInfo.operatingSystem;
            common.channel = LoginState.GetCurrentChannel();
            m1.commonRequest = common;

            PBBaseMessage m = new PBBaseMessage();
            m.action = PBBaseMessage.Action.GetServerList;
            m.getServerList = m1;

            HttpMgr.Instance.Request(new HttpMsg(m, false, false));
            Logger.Log("SendGetServerListRequest email:" + email);
        }

        /// <summary>
        /// Asks the server-list endpoint to create a new account (createNew) with no email. First
        /// App.Http is pointed at the SSO address from the SSOServerURL preference, falling back to
        /// a built-in default. A fixed default password is stored on the local account and sent.
        /// </summary>
        public static void SendNewUserGetServerListRequest()
        {
            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            string defaultSSOURL = PlayerPrefs.GetString("SSOServerURL", "http://sso.login.example:82/api/").Replace("http://", string.Empty);
            App.Http.ChangeServerURL(defaultSSOURL);
            PBGetServerListMessage.PBRequest request = new PBGetServerListMessage.PBRequest();
            PBGetServerListMessage m1 = new PBGetServerListMessage();

            // Written to localAccount.Password first, so the value kept on the device and the one
            // sent are the same.
            localAccount.Password = "123456";
            request.password = localAccount.Password;
            request.createNew = true;
            request.deviceModel = SystemInfo.deviceModel;
            request.deviceId = SystemInfo.deviceUniqueIdentifier;

            PBCommonRequest common = new PBCommonRequest();
            common.version = "1.3.2";
            common.clientType = SystemInfo.operatingSystem;
            common.channel = LoginState.GetCurrentChannel();

            SetChannelRegisterInfo(request);
            m1.request = request;
            m1.commonRequest = common;
            PBBaseMessage m = new PBBaseMessage();
            m.action = PBBaseMessage.Action.GetServerList;
            m.getServerList = m1;

            HttpMgr.Instance.Request(new HttpMsg(m, false, false));
            Logger.Log("SendNewUserGetServerListRequest");
        }

        private static void SetChannelRegisterInfo(PBGetServerListMessage.PBRequest req)
        {
            ChannelDockingManager.Instance.SetChannelRegisterInfo(req);
        }

        /// <summary>
        /// Same steps as SendNewUserGetServerListRequest, but the email and password come from the
        /// caller, and the password is sent without being stored on the local account.
        /// </summary>
        public static void SendCreateNewUserGetServerListRequest(string email, string password)
        {
            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            string defaultSSOURL = PlayerPrefs.GetString("SSOServerURL", "http://sso.login.example:82/api/").Replace("http://", string.Empty);
            App.Http.ChangeServerURL(defaultSSOURL);
            PBGetServerListMessage.PBRequest request = new PBGetServerListMessage.PBRequest();
            PBGetServerListMessage m1 = new PBGetServerListMessage();
            request.password = password;
			request.createNew = true;
            request.email = email;
            request.deviceModel = SystemInfo.deviceModel;
            request.deviceId = SystemInfo.deviceUniqueIdentifier;

            PBCommonRequest common = new PBCommonRequest();
            common.version = "1.3.2";
            common.clientType = SystemInfo.operatingSystem;
            common.channel = LoginState.GetCurrentChannel();

            SetChannelRegisterInfo(request);
            m1.request = request;
            m1.commonRequest = common;
            PBBaseMessage m = new PBBaseMessage();
            m.action = PBBaseMessage.Action.GetServerList;
            m.getServerList = m1;

            HttpMgr.Instance.Request(new HttpMsg(m, false, false));
            Logger.Log("SendCreateNewUserGetServerListRequest:" + email);
        }

        /// <summary>
        /// Changes the password of the given account. The common part carries only the session
        /// token from DataSysUser.
        /// </summary>
        public static void SendChangePasswordRequest(string email, string oldpassword, string newpassword)
        {
            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            // The email and the new password are kept on the local account before the request is
            // sent, so they are there while the reply is pending.
            localAccount.oldChangedEmail = email;
            localAccount.oldChangedPassword = newpassword;
            PBChangePasswordMessage.PBRequest request = new PBChangePasswordMessage.PBRequest();
            request.email = email;
            request.oldPassword = oldpassword;
            request.password = newpassword;

			PBCommonRequest common = new PBCommonRequest();
            common.token = DataSysUser.Token;

            PBChangePasswordMessage m = new PBChangePasswordMessage();
            m.request = request;
			m.commonRequest = common;

            PBBaseMessage m1 = new PBBaseMessage();
            m1.action = PBBaseMessage.Action.ChangePassword;
            m1.changePassword = m;

            HttpMgr.Instance.Request(new HttpMsg(m1, false, false));
            Logger.Log("SendChangePasswordRequest : " + email);
        }

        public static void SendSetNameRequest(string name)
        {
            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            // The requested name is stored on the local account before sending; it is recorded
            // even if the server later rejects it.
            localAccount.setPlayerName = name;
            PBSetNameMessage m = HttpMessageBuilder.Instance.BuildCommonMessage<PBSetNameMessage>();
            m.request.name = name;

            PBBaseMessage m1 = new PBBaseMessage();
            m1.action = PBBaseMessage.Action.SetName;
            m1.setName = m;

            HttpMgr.Instance.Request(new HttpMsg(m1, false, false));
            Logger.Log("SetUserName: " + name);
        }

        public static void SendChooseHeroRequest()
        {
            PBSelectHeroMessage m = HttpMessageBuilder.Instance.BuildCommonMessage<PBSelectHeroMessage>();
			// The hero id is always 0; the method takes no parameter to choose another.
			m.request.gid = 0;
            PBBaseMessage m1 = new PBBaseMessage();
            m1.action = PBBaseMessage.Action.SelectHero;
            m1.selectHero = m;

            HttpMgr.Instance.Request(new HttpMsg(m1, false, false));
        }
        /// <summary>
        /// Sends the version check. Like the logins it is built with BuildLoginMessage, and it
        /// carries client version, channel, device data, screen size and bundle type.
        /// </summary>
        public static void SendPBCheckVersionMessage()
        {
            PBCheckVersionMessage checkVersionMessage = HttpMessageBuilder.Instance.BuildLoginMessage<PBCheckVersionMessage>();
			checkVersionMessage.commonRequest.version = "1.3.2";	//客户端版本=>请求参数版本
			checkVersionMessage.commonRequest.clientType = SystemInfo.operatingSystem;
            checkVersionMessage.commonRequest.channel = LoginState.GetCurrentChannel();
            checkVersionMessage.request.deviceModel = SystemInfo.deviceModel;
            checkVersionMessage.request.deviceId = SystemInfo.deviceUniqueIdentifier;
            // iPhone and Android send the real Screen size with their own bundle type. Every other
            // platform, including the editor and desktop players, sends 2000 x 2000 with the PC
            // bundle type.
            switch (Application.platform) {
                case RuntimePlatform.IPhonePlayer:
                    checkVersionMessage.request.width = Screen.width;
                    checkVersionMessage.request.height = Screen.height;
                    checkVersionMessage.request.bundleType = (int)PBCheckVersionMessage.PBRequest.PBBundleType.PBBundleType_iphone;
                    break;
                case RuntimePlatform.Android:
                    checkVersionMessage.request.width = Screen.width;
                    checkVersionMessage.request.height = Screen.height;
                    checkVersionMessage.request.bundleType = (int)PBCheckVersionMessage.PBRequest.PBBundleType.PBBundleType_android;
                    break;
                default:
                    checkVersionMessage.request.width = 2000;
                    checkVersionMessage.request.height = 2000;
                    checkVersionMessage.request.bundleType = (int)PBCheckVersionMessage.PBRequest.PBBundleType.PBBundleType_pc;
                    break;
            }

            PBBaseMessage msg = new PBBaseMessage();
            msg.action = PBBaseMessage.Action.CheckVersion;
            msg.checkVersion = checkVersionMessage;

            HttpMgr.Instance.Request(new HttpMsg(msg, false, false));
			Logger.Log("SendPBCheckVersionMessage: 1.3.2   channel:" + LoginState.GetCurrentChannel() 
                + "  width:" + checkVersionMessage.request.width + "   platform:" + Application.platform);
        }

        /// <summary>
        /// Requests account recovery for the given email through the common message builder; no
        /// local state is touched.
        /// </summary>
        public static void SendPBRecoverAccountMessage(string email)
        {
            PBRecoverAccountMessage m = HttpMessageBuilder.Instance.BuildCommonMessage<PBRecoverAccountMessage>();
            m.request.email = email;

            PBBaseMessage msg = new PBBaseMessage();
            msg.action = PBBaseMessage.Action.RecoverAccount;
            msg.recoverAccount = m;
            HttpMgr.Instance.Request(new HttpMsg(msg, false, false));
            Logger.Log("SendPBRecoverAccountMessage");
        }

        /// <summary>
        /// Sends the caller's device string as is in an iOS note registration request; no local
        /// state is touched.
        /// </summary>
        public static void SendRegisterIOSNoteMessage(string device)
        {
            PBRegisterIOSNoteMessage m = HttpMessageBuilder.Instance.BuildCommonMessage<PBRegisterIOSNoteMessage>();
            m.request.device = device;

            PBBaseMessage msg = new PBBaseMessage();
            msg.action = PBBaseMessage.Action.RegisterIOSNote;
            msg.registerIOSNote = m;
            HttpMgr.Instance.Request(new HttpMsg(msg, false, false));
            Logger.Log("SendRegisterIOSNoteMessage");
        }
    }
}
