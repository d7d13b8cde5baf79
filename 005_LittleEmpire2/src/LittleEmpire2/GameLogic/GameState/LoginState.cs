/*
 * Runs the login phase. Enter resets user and task data, loads the local account records and waits
 * for the channel SDK flag before asking the channel to log in. Static helpers let channel
 * callbacks store or clear the token, request the server list, reopen the quick login frame, or
 * return from any other state to LOGIN via LOADING. m_Status moves to eAlreadyInGame in
 * EnterBuildingState, which changes the next Enter: the launcher prefab is skipped, and
 * InitiateLogin opens the quick login frame unless s_IsLaunchGame is set.
 */
using System.Collections;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using LittleEmpire2.GameLogic.GameEvent;
using System;
using com.zenmera.highlordserver.proto.view;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.Operation;

namespace LittleEmpire2.GameLogic.GameState
{
    public class LoginState : GameState
    {
        /// <summary>
        /// Read by InitiateLogin, which then resets it to false.
        /// </summary>
        public static bool s_IsLaunchGame = false;
        /// <summary>
        /// Polled every half second by InitiateChannelLogin until set; nothing in this class sets
        /// it.
        /// </summary>
        public static bool s_IsInitializeChannel = false;

        #region const

        public enum ELoginState
        {
            eCheckAccount,
            eAlreadyInGame,
        }

        #endregion

        #region fields
        /// <summary>
        /// Starts as eCheckAccount for the first login. Only EnterBuildingState changes it, and
        /// nothing here changes it back.
        /// </summary>
        private ELoginState m_Status = ELoginState.eCheckAccount;

        private DataSysLocalAccount m_LocalAccountData;

        #endregion

        #region .ctor

        public LoginState(int nID)
            :
            base(nID)
        {

        }

        #endregion
        #region methods


        public override void Enter(GameStateParam pParam)
        {

         
            // The launcher prefab is instantiated 1000 units below the origin, and only while
            // m_Status has not yet become eAlreadyInGame.
            if ( m_Status != ELoginState.eAlreadyInGame )
            {
                UnityEngine.Object.Instantiate(Resources.Load( "GameStartLauncherGo" ), Vector3.up * -1000, Quaternion.identity);
           
            }





            // 清除选关界面 章节id以及选关后的关卡
            AdventureChapterState.LastIslandIndex0 = null;
            AdventureChapterState.LastIslandIndex1 = null;


            Logger.Log( "Login State Begin..." );

            DataSysUser user = App.CurGame.DataSysMgr.GetDataSys( DataSysID.User ) as DataSysUser;
            // User data and the task list are reset before local account records load, so
            // re-entering from in-game starts with empty data.
            user.ResetAllData();

            DataSysTaskList tasklist = App.CurGame.DataSysMgr.GetDataSys( DataSysID.TaskList ) as DataSysTaskList;
            tasklist.Clear();
            DataSysFact.s_isLogin = true; //登录成功后允许向服务器同步动态配置数据

            m_LocalAccountData = App.CurGame.DataSysMgr.GetDataSys( DataSysID.LocalAccount ) as DataSysLocalAccount;
            m_LocalAccountData.InitRecordPath();
            m_LocalAccountData.LoadLocalRecordData();

            //禁止屏幕操作
            App.CurGame.LogicSceneMgr.SetOpMgr(null);

            // If the channel is ready, login starts immediately; otherwise a coroutine run on
            // GameApp waits for the flag.
            if (s_IsInitializeChannel)
            {
                this.InitiateLogin();
            }
            else
            {
                GameApp.GetInstance().StartCoroutine(InitiateChannelLogin());
            }
           
        }

        /// <summary>
        /// Checks the flag every 0.5 seconds. Example: if the SDK sets it 1.2 seconds in, the
        /// checks at 0, 0.5 and 1.0 fail, and login starts at the check near 1.5 seconds.
        /// </summary>
        private IEnumerator InitiateChannelLogin()
        {
            while (!s_IsInitializeChannel)
            {
                yield return new WaitForSeconds(0.5f);
            }
            InitiateLogin();
        }

        /// <summary>
        /// ChannelLogin is always requested. Afterwards the quick login frame opens only when
        /// m_Status is eAlreadyInGame and s_IsLaunchGame is false. Example: on the first login
        /// (eCheckAccount) nothing more happens; after EnterBuildingState and a return to this
        /// state, the frame opens.
        /// </summary>
        private void InitiateLogin()
        {
            ChannelDockingManager.Instance.ChannelLogin();

            if (s_IsLaunchGame || m_Status == ELoginState.eCheckAccount)
            {
               
            }
            else if (m_Status == ELoginState.eAlreadyInGame)
            {
                this.OpenAccountLogin();
            }

            // reset the flag
            s_IsLaunchGame = false;
        }

        public override void Update()
        {
        }

        /// <summary>
        /// Stops background music and clears looping sounds before the next state runs.
        /// </summary>
        public override void Exit()
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.QUICK_LOGIN_FRAME, false);

            App.Sound.StopBkMusic();
            App.Sound.ClearLoopsAndStoped();
        }

        /// <summary>
        /// 登录成功切换状态
        /// </summary>
        public void EnterBuildingState()
        {
            // BUILDING is pushed before the switch, so LOADING loads the scene named "zhucheng"
            // and then moves to BUILDING.
            App.CurGame.GameStateMgr.PushWaitingState(GameStateID.BUILDING, new BuildingStateParam());

            LoadingStateParam loadingParams = new LoadingStateParam("zhucheng");

            App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, loadingParams);
            // Set after the switch is requested; it changes the behaviour of the next Enter and
            // InitiateLogin.
            m_Status = ELoginState.eAlreadyInGame;
        }

        #endregion


        #region methods_utility_functions

        /// <summary>
        /// Deletes the stored record first, then clears both account lists, the cached data, the
        /// selected server, the last-login ids and the last account. It also hides the account list
        /// frame and clears the quick login frame through QuickLoginFrame.Instance.
        /// </summary>
        public static void RemoveAllLocalAccountInfo()
        {
            DataSysLocalAccount localAccountData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            localAccountData.DeleteLocalRecordData();

            localAccountData.m_localAcctountInfoList.Clear();
            localAccountData.m_currentAccountServerInfoList.Clear();
            localAccountData.ClearCachedAccountData();
            localAccountData.m_curSelectedServerId = 0;
            localAccountData.m_curLastLoginAccountId = 0;
            localAccountData.m_curLastLoginAccount = null;
            localAccountData.SetLastLoginedAccountID(0);
            localAccountData.SetLastLoginServerID(0);

            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOGINED_ACCOUNT_LIST_FRAME, false);

            QuickLoginFrame.Instance.CallWapperFunction("ClearAllInfo", null);
        }

        /// <summary>
        /// 检查本地账号初始账号流程
        /// </summary>
        public void CheckLoaclAccountAndAskServerList()
        {
            // Three outcomes. With a last-logged account, its email and password go with the
            // server list request. A device with records but no last account, or with no records
            // at all, sends the new-user request. Every path sets s_ShowButtons to false before
            // sending.
            if (m_LocalAccountData.HaveAccountInfoOnThisDevice())
            {
                //有历史记录账号获取最近服务器
                PBViewUserAccount userAccount = m_LocalAccountData.GetLastLoginUserAccount();
                if (userAccount == null)
                {
                    Http_Login_Handle.s_ShowButtons = false;
                    Http_Login_Sender.SendNewUserGetServerListRequest();
                }
                else
                {
                    Http_Login_Handle.s_ShowButtons = false;
                    Http_Login_Sender.SendGetServerListRequest(userAccount.email, userAccount.password);
                }
            }
            else
            {
                Http_Login_Handle.s_ShowButtons = false;
                Http_Login_Sender.SendNewUserGetServerListRequest();
            }

        }

        private void OpenAccountLogin()
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
        }
        #endregion
        #region static_interface_for_UI

        /// <summary>
        /// 显示登陆界面UI
        /// </summary>
        public static void ShowAccountLoginView()
        {
            Channel_ShowChannelCenterView();
        }

        public static void Channel_LoginIn(string channelToken)
        {
            ChannelTokenHelper.token = channelToken;
            // Credentials are passed empty; the token was stored in ChannelTokenHelper on the line
            // before.
            Http_Login_Sender.SendGetServerListRequest(string.Empty, string.Empty);
        }

        public static void Channel_LoginOut()
        {
            ChannelTokenHelper.Clear();
            // Inside LoginState, the quick login frame is reopened, or cleared if already shown.
            // From any other state, the game returns to LOGIN via LOADING and shuts down HTTP.
            if (App.CurGame.GameStateMgr.CurrentState is LoginState)
            {
                if (!App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME))
                {
                    QuickLoginFrame.bHasInitializedOnce = false;
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
                }
                else
                {
                    QuickLoginFrame.Instance.CallWapperFunction("ClearAllInfo", null);
                }
            }
            else
            {
                // logout from game, back to login frame
                App.CurGame.GameStateMgr.PushWaitingState(GameStateID.LOGIN, new LoginStateParam());
                App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, new LoadingStateParam("Login"));
                App.Http.Shutdown();

            }
        }

        /// <summary>
        /// 显示平台登录界面
        /// </summary>
        public static void Channel_ShowChannelCenterView()
        {
            ChannelDockingManager.Instance.ShowChannelCenterView();
        }
        /// <summary>
        /// 登录过程中离开平台，若仍处于登录状态则重新显示登录界面
        /// </summary>
        public static void Channel_LeavePlatform()
        {
            if (App.CurGame.GameStateMgr.CurrentState is LoginState)
            {
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
            }
        }

        public static string GetCurrentChannel()
        {
            return ChannelDockingManager.Instance.GetCurrentChannel();
        }
        #endregion
    }
}
