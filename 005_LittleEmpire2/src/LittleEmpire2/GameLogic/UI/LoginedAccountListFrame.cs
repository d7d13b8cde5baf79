/*
 * Lists accounts that have logged in before. Active asks the script to fill the list. The script
 * calls SelectAccount with the chosen account, which stores that account's email and password in
 * the local account data system, requests the server list with them and closes the frame. The
 * close message instead goes back to the account login view.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    internal class LoginedAccountListFrame : GUIFrame
    {
        public LoginedAccountListFrame(int frameId)
            : base(frameId)
        {
            m_Instance = this;
            BackFrameNeedResBar = false;
        }

        public static LoginedAccountListFrame m_Instance;

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler("CloseLoginedAccountUI".StringToHash(), HandleCloseMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler("CloseLoginedAccountUI".StringToHash(), HandleCloseMessage);
        }

        private void HandleCloseMessage(GUIMsg guiMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOGINED_ACCOUNT_LIST_FRAME);
            // The frame is deactivated first and the login view shown afterwards, so closing the
            // list returns to manual login.
            LoginState.ShowAccountLoginView();
        } 
        /// <summary>
        /// UI调用
        /// </summary>
        public void SelectAccount(PBViewUserAccount pBViewUserAccount)
        {
            // The LocalAccount data system must be a DataSysLocalAccount. Otherwise the as cast
            // yields null and the field writes below throw a NullReferenceException.
            DataSysLocalAccount dataSysLocalAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            dataSysLocalAccount.m_curAccountLastUserNameString = pBViewUserAccount.email;
            dataSysLocalAccount.Password = pBViewUserAccount.password;
            // The credentials are stored before the request goes out, so later reads of the local
            // account see the selected account.
            Http_Login_Sender.SendGetServerListRequest(pBViewUserAccount.email, pBViewUserAccount.password);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOGINED_ACCOUNT_LIST_FRAME);
        }

        public override void Active()//程序调用
        {
            base.Active();
            CallWapperFunction("InitAccounts", null);
        }
    }
}
