/*
 * Saved-account login panel. OpenQuickLogin is the entry point: it refreshes in place when the
 * frame is already open and activates it otherwise. Active also refreshes. RefreshQuickLoginUI
 * fills the account, user name and server name from local account data and may advance the login
 * state. Other buttons hand off to account login, server selection or a new-user server list
 * request, and each closes this frame.
 */
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Login screen for saved accounts. What it shows and which request it sends both follow the
    /// static DataSysLocalAccount.ms_UserLoginState.
    /// </summary>
    class QuickLoginFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor to the last frame built.
        /// </summary>
        public static QuickLoginFrame Instance;
        static public string sCatchAccount = string.Empty;
        /// <summary>
        /// RefreshQuickLoginUI runs its state branch only while this is false and writes false at
        /// its end. Inside this class it therefore stays false, and every refresh runs the branch.
        /// </summary>
        public static bool bHasInitializedOnce = false;
        // The publication notice of the server list reply, shown on the login panel.
        public static string EditionOfficeNotice;
        public int repatNum = 0;

        public QuickLoginFrame(int id)
            : base(id)
        {
            Instance = this;
            bSupportBackKey = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("QuickLogin"), HandleQuickLogin);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OpenAccountLogin"), HandleOpenAccountLogin);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OpenServerList"), HandleOpenServerList);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("DeleteLocalAccount"), HandleDeleteLocalAccount);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("GoToForum"), HandleGoToForum);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("QuickLogin"), HandleQuickLogin);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OpenAccountLogin"), HandleOpenAccountLogin);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OpenServerList"), HandleOpenServerList);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("DeleteLocalAccount"), HandleDeleteLocalAccount);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("GoToForum"), HandleGoToForum);
        }

        /// <summary>
        /// With no channel user id (the channel's sign-in gives it), the channel login runs instead
        /// and no game login request is sent.
        /// </summary>
        void HandleQuickLogin(GUIMsg Nmsg)
        {
            if (string.IsNullOrEmpty(ChannelTokenHelper.userID))
            {
                ChannelDockingManager.Instance.ChannelLogin();
                return;
            }

            // For eLoginWithCatchedData, the stored email, password and selected server go into
            // the request. After a server switch, only the selected server id is sent. Any other
            // state uses the sender's request built from local data.
            DataSysLocalAccount dataSysLocalAccount = (DataSysLocalAccount)App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount);

            if (DataSysLocalAccount.ms_UserLoginState == UserLoginState.eLoginWithCatchedData)
            {
                Http_Login_Sender.SendLoginRequest(dataSysLocalAccount.m_curAccountLastUserNameString, dataSysLocalAccount.Password, dataSysLocalAccount.m_curSelectedServerId);
            }
            else if (DataSysLocalAccount.ms_UserLoginState == UserLoginState.eLoginOldAccountWithSwitchedServer)
            {
                Http_Login_Sender.SendLoginRequestByLocalData_ServerIDSwitched(dataSysLocalAccount.m_curSelectedServerId);
            }
            else
            {
                Http_Login_Sender.SendLoginRequestByLocalData();
            }

        }

        void HandleOpenAccountLogin(GUIMsg Nmsg)
        {
            // The account login view is shown before this frame closes.
            LoginState.ShowAccountLoginView();
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.QUICK_LOGIN_FRAME, false);
        }

        void HandleOpenServerList(GUIMsg Nmsg)
        {
            // Server selection opens before this frame closes.
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.SERVER_SELECT_FRAME);
			App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.QUICK_LOGIN_FRAME, false);
        }

        void HandleDeleteLocalAccount( GUIMsg msg )
        {
            // Requests the server list as for a new user, then closes this frame.
            Http_Login_Sender.SendNewUserGetServerListRequest();
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.QUICK_LOGIN_FRAME, false);
        }

        void HandleGoToForum(GUIMsg msg)
        {
        }

        public void OpenQuickLogin()
        {
            // Refreshes in place when already open. Otherwise Active opens the frame and runs the
            // refresh itself.
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME))
            {
                RefreshQuickLoginUI();
            }
            else
            {
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
            }
        }

        public override void Active()
        {
            base.Active();
            RefreshQuickLoginUI();
        }

        /// <summary>
        /// Moves ms_UserLoginState forward on first display. eHaveToSetNewAccountServerList becomes
        /// eLoginWithCatchedData when saved account info exists. eLocalAccountSwitchServer becomes
        /// eLoginOldAccountWithSwitchedServer.
        /// </summary>
        public void RefreshQuickLoginUI()
        {
            if (bHasInitializedOnce == false)
            {

                DataSysLocalAccount dataSysLocalAccount = (DataSysLocalAccount)App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount);
                if (DataSysLocalAccount.ms_UserLoginState == UserLoginState.eHaveToSetNewAccountServerList)
                {
                    // With no saved last-login account, an error is logged and the state stays
                    // eHaveToSetNewAccountServerList. HandleQuickLogin then takes its last branch.
                    if (dataSysLocalAccount.m_curLastLoginAccount != null)
                    {
                        InitUIWithCatchedAccountData();
                        // The UI is filled first, then the state changes and the email and
                        // lastServerId are copied into the current fields that HandleQuickLogin
                        // sends for eLoginWithCatchedData.
                        DataSysLocalAccount.ms_UserLoginState = UserLoginState.eLoginWithCatchedData;
                        dataSysLocalAccount.m_curAccountLastUserNameString = dataSysLocalAccount.m_curLastLoginAccount.email;
                        dataSysLocalAccount.m_curSelectedServerId = dataSysLocalAccount.m_curLastLoginAccount.lastServerId;
                    }
                    else
                    {
                        Logger.LogError("DataSysLocalAccount.catchedAccountInfo is null!!!");
                    }

                }
                else if (DataSysLocalAccount.ms_UserLoginState == UserLoginState.eLocalAccountSwitchServer)
                {
                    InitUIWithNewServerID();
                    DataSysLocalAccount.ms_UserLoginState = UserLoginState.eLoginOldAccountWithSwitchedServer;
                }
                else
                {
                    // Any other state, including the two this method sets, redraws from local
                    // records and leaves the state unchanged.
                    InitUIWithLocalRecordData();
                }
            }

            bHasInitializedOnce = false;
        }

        public void InitUIforNewUser()
        {

        }

        private void InitUIWithNewServerID()
        {
            DataSysLocalAccount dataSysLocalAccount = (DataSysLocalAccount)App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount);
            //show server name user selected in server list view
            PBViewUserServerInfo pbViewUserServerInfoSelected = dataSysLocalAccount.GetServerUserInfoByServerID(dataSysLocalAccount.m_curSelectedServerId);

            // In both branches the account field is blank and the server name comes from the
            // selected id. Only the user name differs: the per-server record's name, or empty.
            if (pbViewUserServerInfoSelected != null)
            {
                CallWapperFunction("SetUserAccount", string.Empty);
                CallWapperFunction("SetUserName", pbViewUserServerInfoSelected.userName);
                CallWapperFunction("SetServerName", GetServerNameByID(dataSysLocalAccount.m_curSelectedServerId));
            }
            else
            {
                // no record on local, maybe wrongly delete local account or other cuaseity
                // so mannually assgin like a new user
                CallWapperFunction("SetUserAccount", string.Empty);
                CallWapperFunction("SetUserName", string.Empty);
                CallWapperFunction("SetServerName", GetServerNameByID(dataSysLocalAccount.m_curSelectedServerId));
            }
        }

        private void InitUIWithLocalRecordData()
        {
            DataSysLocalAccount dataSysLocalAccount = (DataSysLocalAccount)App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount);
            PBViewUserAccount pbViewUserAccount = dataSysLocalAccount.GetLastLoginUserAccount();
            PBViewUserServerInfo pbViewUserServerInfo = dataSysLocalAccount.GetServerUserInfoByServerID(dataSysLocalAccount.m_curSelectedServerId);


            // With no last-login account, an error is logged and nothing is sent to the view.
            if (pbViewUserAccount != null)
            {
                // The email is shown only once registration is finished.
                if ( pbViewUserAccount.reg_finished)
                {
                    CallWapperFunction("SetUserAccount", pbViewUserAccount.email);
                }
                else
                {
                    CallWapperFunction("SetUserAccount", string.Empty);
                }

                // The user name prefers the record for the selected server and falls back to the
                // account's last user name.
                if (pbViewUserServerInfo == null)
                {
                    CallWapperFunction("SetUserName", pbViewUserAccount.lastUserName);
                }
                else
                {
                    CallWapperFunction("SetUserName", pbViewUserServerInfo.userName);
                }

                CallWapperFunction("SetServerName", GetServerNameByID(dataSysLocalAccount.m_curSelectedServerId));
            }
            else
            {
                Logger.LogError("no GetLastLoginUserAccount in local record!");
            }
        }

        public string GetLoginedUserName()
        {
            // Reads the name from the view's wrapper component on rootObject. Without a root
            // object it returns an empty string.
            if (null != rootObject)
            {
                return rootObject.GetComponent<QuickLoginFrameWapper>().GetUserName();
            }
            else
            {
                return string.Empty;
            }
        }

        private void InitUIWithCatchedAccountData()
        {
            DataSysLocalAccount dataSysLocalAccount = (DataSysLocalAccount)App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount);
            CallWapperFunction("SetUserAccount", dataSysLocalAccount.m_curLastLoginAccount.email);
            // The server and its user record come from the account's lastServerId, not from
            // m_curSelectedServerId.
            CallWapperFunction("SetServerName", GetServerNameByID(dataSysLocalAccount.m_curLastLoginAccount.lastServerId) );

            PBViewUserServerInfo pbViewUserServerInfoSelected = dataSysLocalAccount.GetServerUserInfoByServerID(dataSysLocalAccount.m_curLastLoginAccount.lastServerId);

            if (pbViewUserServerInfoSelected != null)
            {
                CallWapperFunction("SetUserName", pbViewUserServerInfoSelected.userName);
            }
            else
            {
                CallWapperFunction("SetUserName", dataSysLocalAccount.m_curLastLoginAccount.lastUserName);
            }
        }

        string GetServerNameByID(int serverID)
        {
            DataSysLocalAccount dataSysLocalAccount = (DataSysLocalAccount)App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount);
            // Passes straight through to the local account data system's lookup.
            return dataSysLocalAccount.GetServerNameByID(serverID);
        }

    }
}
