using System.IO;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Replies of the version check, the account server (SSO) and the login: they carry the client
    /// from the bundle step through the account and server choice into the city.
    /// </summary>
    public static class Http_Login_Handle
    {
        public static bool s_ShowButtons = true;
        public static bool IsCreatingNewUser = false;
        public static string useremail;
        public static string password;

        private static DataSysLocalAccount LocalAccount
        {
            get { return App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount; }
        }

        /// <summary>
        /// Shows the error code of a failed reply; true when the reply succeeded. The handlers
        /// written with this one use it too.
        /// </summary>
        internal static bool Succeeded(PBCommonResponse commonResponse)
        {
            if (commonResponse.success)
            {
                return true;
            }
            Logger.Log("error code:" + commonResponse.error);
            UICommon.ShowNetErrorCode(commonResponse.error, null);
            return false;
        }

        /// <summary>
        /// Hands the checksums and bundle addresses to the bundle step and starts its download; a
        /// client that must upgrade is sent to the store address instead.
        /// </summary>
        public static void HandlePBCheckVersionMessage(PBBaseMessage msg)
        {
            PBCheckVersionMessage message = msg.checkVersion;
            if (!Succeeded(message.commonResponse))
            {
                return;
            }
            PBCheckVersionMessage.PBResponse response = message.response;
            if (response.mustUpgrade)
            {
                Application.OpenURL(response.url);
                return;
            }
            BundleChecksumMgr.s_basicText = response.basechecksum;
            BundleChecksumMgr.s_priorityText = response.pchecksum;
            ResourceMgr.RemoteUrl = response.bundleUrl;
            ResourceMgr.BackupRemoteUrl = response.backupBundleUrl;
            (App.CurGame.GameStateMgr.CurrentState as BundleDownLoadState).StartDownload();
        }

        /// <summary>
        /// Keeps the servers and the account the SSO server knows, makes the account the last one
        /// logged in and opens the quick login.
        /// </summary>
        public static void HandleGetServerListRequest(PBBaseMessage msg)
        {
            PBGetServerListMessage message = msg.getServerList;
            if (!Succeeded(message.commonResponse))
            {
                return;
            }
            PBGetServerListMessage.PBResponse response = message.response;
            DataSysLocalAccount localAccount = LocalAccount;
            ChannelTokenHelper.ssoToken = response.ssoToken;
            localAccount.InitServerList(response.servers);
            localAccount.UpdataLocalAccountsByUserServerList(response.userServers, response.account, localAccount.m_curAccountLastUserNameString, localAccount.Password);
            localAccount.AddOrRefreshLocalAccount(response.account, localAccount.Password);
            localAccount.SetLastLoginedAccountID(response.account.id);
            localAccount.SetLastLoginServerID(response.lastServerIdInt);
            localAccount.m_curSelectedServerId = response.lastServerIdInt;
            QuickLoginFrame.EditionOfficeNotice = response.ppacNotice;
            if (IsCreatingNewUser)
            {
                IsCreatingNewUser = false;
                localAccount.RefreshEmailAfterRegFinished(localAccount.m_curAccountLastUserNameString, localAccount.Password);
            }
            localAccount.SaveLocalRecordData();
            if (App.CurGame.GameStateMgr.CurrentState is LoginState)
            {
                QuickLoginFrame.Instance.OpenQuickLogin();
            }
        }

        /// <summary>
        /// Stores the token, reads a new configuration into the client (and onto disk), applies the
        /// player's city and enters the city.
        /// </summary>
        public static void HandleLoginResponse(PBBaseMessage msg)
        {
            PBLoginMessage message = msg.login;
            if (!Succeeded(message.commonResponse))
            {
                return;
            }
            DataSysUser.Token = message.response.token;
            App.Http.AccessToken = message.response.token;
            byte[] confBytes = message.commonResponse.conf;
            if (confBytes != null)
            {
                PBConf conf = CommonResponseHandle.serializer.Deserialize(new MemoryStream(confBytes), null, typeof(PBConf)) as PBConf;
                DataSysLocalAccount localAccount = LocalAccount;
                localAccount.SaveConfigureToDisk(conf);
                localAccount.SetConfVersionID(conf.version);
                App.CurGame.ConfigManager.InitGameConfig(conf);
            }
            // The guides are built before the player's data, which may start one.
            App.CurGame.NewbieGuideManager.Init();
            CommonResponseHandle.Handle(message.commonResponse);
            (App.CurGame.GameStateMgr.CurrentState as LoginState).EnterBuildingState();
        }

        public static void HandleCompleteRegisterResponse(PBBaseMessage msg)
        {
            if (Succeeded(msg.register.commonResponse))
            {
                LocalAccount.RefreshEmailAfterRegFinished(useremail, password);
            }
        }

        public static void HandleChangePasswordRequest(PBBaseMessage msg)
        {
            if (Succeeded(msg.changePassword.commonResponse))
            {
                DataSysLocalAccount localAccount = LocalAccount;
                localAccount.ChangeAccountPassword(localAccount.oldChangedEmail, localAccount.oldChangedPassword);
            }
        }

        public static void HandleSetNameRequest(PBBaseMessage msg)
        {
            PBSetNameMessage message = msg.setName;
            if (!message.commonResponse.success)
            {
                CreateNameFrame.m_Instance.HandleCreateNameFailed(message.commonResponse.error);
                return;
            }
            CommonResponseHandle.Handle(message.commonResponse);
            DataSysLocalAccount localAccount = LocalAccount;
            localAccount.SetLastLoginedUserName(localAccount.setPlayerName);
            CreateNameFrame.m_Instance.HandleCreateNameSuccess();
        }

        public static void HandleChooseHeroRequest(PBBaseMessage msg)
        {
            if (Succeeded(msg.selectHero.commonResponse))
            {
                CommonResponseHandle.Handle(msg.selectHero.commonResponse);
            }
        }

        public static void HandleRecoverAccountRequest(PBBaseMessage msg)
        {
            Succeeded(msg.recoverAccount.commonResponse);
        }

        public static void HandleRegisterIOSNoteRequest(PBBaseMessage msg)
        {
            Succeeded(msg.registerIOSNote.commonResponse);
        }
    }
}
