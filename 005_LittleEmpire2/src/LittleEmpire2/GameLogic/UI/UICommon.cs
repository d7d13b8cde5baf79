/*
 * Static helpers that show toasts, the shared common dialog and the network-wait frame, and that
 * decide where the player goes after a network error. Dialog text comes from App.Multilanguage
 * keys, and each dialog is set up on CommonDialogFrame.m_Instance before its frame is activated.
 * The network-error paths clear GameStateMgr.retryAgin before showing a dialog, and OnRetry sets
 * it again when the player retries. Both OnRetry and OnLogin can send the game back through a
 * loading state to login. The delayed variants use a 0.5 s App.GameClock timer, and ShowWWWError
 * hands its text to the timer callback through the static m_content.
 */
using System;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace LittleEmpire2.GameLogic.UI
{
	internal class UICommon
	{
		
		
		
		
		public UICommon()
		{
		}

		
		
		
		/// <summary>
		/// Created on the first ShowToast call and reused after that. It stays null until then, so
		/// IsToastShowing reports false before any toast has been shown.
		/// </summary>
		private static ToastView toastView = null;

		
		
		
		
		
		public static void ShowMessageBox(string title)
		{
			ShowToast(title);
		}

		
		
		
		
		public static bool IsToastShowing()
		{
			return UICommon.toastView != null && UICommon.toastView.gameObject.activeSelf;
		}

		
		
		
		public static void ShowToast(string message)
		{
            if(UICommon.toastView == null)
            {
                GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("ToastUI"));
                UICommon.toastView = go.GetComponent<ToastView>();
                // Depth 1000 makes the toast's own camera render after cameras with a lower depth,
                // so the toast draws over other views. This expects the ToastUI prefab to contain
                // a Camera.
                UnityEngine.Camera camera = go.GetComponentInChildren<UnityEngine.Camera>();
                camera.depth = 1000;
            }

            UICommon.toastView.ShowMessage(message); 
		}

		
		
		
		public static void ShowCommonDlg(string content, DialogEventHandler dialogEventHandler, bool hasCancel = true)
		{
			UICommon.ShowCommonDlg(content, hasCancel, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, dialogEventHandler, null, null);
		}

		
		
		
		public static void ToBuyDiamond()
		{
			// The dialog opens half a second later through the game clock, not during this call.
			App.GameClock.SetTimer(0.5f, new TimeOverHandle(UICommon.DelayShowBuyDiamond));
		}

		
		
		
		public static void DelayShowBuyDiamond()
		{
			string content = App.Multilanguage.GetMutiText("text_431");
			string cancelText = App.Multilanguage.GetMutiText("text_451");
			UICommon.ShowCommonDlg(content, true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, cancelText, new DialogEventHandler(UICommon.OnToBuyDiamond), null, null);
		}

		
		
		
		public static void DelayShowWWWError()
		{
			string cancelText = App.Multilanguage.GetMutiText("text_311");
            App.CurGame.GameStateMgr.retryAgin = false;
			// Shows whatever m_content holds when the timer fires, so a second ShowWWWError within
			// the 0.5 s delay replaces the text of the first.
			UICommon.ShowCommonDlg(UICommon.m_content, true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, cancelText, new DialogEventHandler(UICommon.OnRetry), null, null);
		}

		
		
		
		public static void OnToBuyDiamond(bool isYes)
		{
			if (isYes)
			{
				UIUtils.ShowBuyDiamondFrame();
			}
		}

		
		
		
		
		public static void ShowCommonDlg(string content, bool hasCancel = true, string titleText = "", string yesTextText = "", string noTextText = "", string checkBoxText = "", string feature1Text = "", string feature2Text = "", string cancelTextText = "", DialogEventHandler eventHandler = null, DialogFeature1EventHandler feature1EventHandler = null, DialogFeature2EventHandler feature2EventHandler = null)
		{
			CommonDialogFrame.m_Instance.SetCommonDialogInfo(content, hasCancel, titleText, yesTextText, noTextText, checkBoxText, feature1Text, feature2Text, cancelTextText, eventHandler, feature1EventHandler, feature2EventHandler);
			// The info is set before activation so that the frame opens with this call's content
			// and handlers.
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
		}

		
		
		
		public static void ShowTimeOut(string content)
		{
			string cancelText = App.Multilanguage.GetMutiText("text_311");
            App.CurGame.GameStateMgr.retryAgin = false;
			UICommon.ShowCommonDlg(content, true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, cancelText, new DialogEventHandler(UICommon.OnRetry), null, null);
		}

		
		
		
		public static void ShowWWWError(string content)
		{
			UICommon.HideNetWait();
			// Kept in a static field because the TimeOverHandle callback takes no arguments.
			UICommon.m_content = content;
			App.GameClock.SetTimer(0.5f, new TimeOverHandle(UICommon.DelayShowWWWError));
		}

		
		
		
		
		public static void ShowNetErrorCode(int code, PBCommonResponse response = null)
		{
			UICommon.HideNetWait();
			// Code 9 never shows an error dialog. It opens the server notice dialog when the
			// response carries notifications, and otherwise shows nothing.
			if (code == 9)
			{
				if (response != null && response.notifications != null && response.notifications.Count > 0)
				{
					ServerNoticeFrame.Instance.ShowDescriptionDialog(response.notifications);
				}
				return;
			}
			string cancelText = App.Multilanguage.GetMutiText("text_311");
            App.CurGame.GameStateMgr.retryAgin = false;
			// The text key is built from the code; for example, code 4 reads "error_4".
			string errorText = App.Multilanguage.GetMutiText("error_" + code);
			// These codes get a dialog whose handler sends the player back to login. Any other
			// code gets a dialog with the text_173 button label and no handler.
			if (code == 1 || code == 2 || code == 4 || code == 10 || code == 11 || code == 114 || code == 115 || code == 122)
			{
				UICommon.ShowCommonDlg(errorText, true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, cancelText, new DialogEventHandler(UICommon.OnLogin), null, null);
			}
			else
			{
				cancelText = App.Multilanguage.GetMutiText("text_173");
				UICommon.ShowCommonDlg(errorText, true, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, cancelText, null, null, null);
			}
		}

		/// <summary>
		/// isYes is ignored, so either button returns to login. Outside LoginState it tears down
		/// the game, queues LOGIN as the waiting state and switches to LOADING, so loading runs
		/// before login. Inside LoginState it only opens the quick-login frame, and only when none
		/// of the four login-related frames is open.
		/// </summary>
		public static void OnLogin(bool isYes)
		{
            LittleEmpire2.GameLogic.GameState.LoginState.s_IsLaunchGame = true;
			if (!(App.CurGame.GameStateMgr.CurrentState is LittleEmpire2.GameLogic.GameState.LoginState))
			{
				App.CurGame.OnBackToLogin();
				App.CurGame.GameStateMgr.PushWaitingState(GameState.GameStateID.LOGIN, new LittleEmpire2.GameLogic.GameState.LoginStateParam());
				LittleEmpire2.GameLogic.GameState.LoadingStateParam stateParam = new LittleEmpire2.GameLogic.GameState.LoadingStateParam("Login", true);
				App.CurGame.GameStateMgr.SwitchTo(GameState.GameStateID.LOADING, stateParam);
			}				
			else if(!App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME) 
					&& !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ACCOUNT_LOGIN_FRAME) 
					&& !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.LOGINED_ACCOUNT_LIST_FRAME)
					&& !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SERVER_SELECT_FRAME))
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
			}
		}

		
		
		
		public static void OnRetry(bool isYes)
		{
			if (isYes)
			{
                // Resends the request held by DataSysNet, skipping the send when none is stored,
                // and then marks the retry in GameStateMgr.
                if (LittleEmpire2.GameLogic.DataSystem.DataSysNet.instance.httpMsg != null)
				{
                    App.Http.Request(LittleEmpire2.GameLogic.DataSystem.DataSysNet.instance.httpMsg);
				}
                App.CurGame.GameStateMgr.retryAgin = true;
			}
			else
			{
				// Declining during a bundle download still resends the stored request and stays in
				// that state. Anywhere else it falls back to the same login path as OnLogin.
				if (App.CurGame.GameStateMgr.CurrentState is LittleEmpire2.GameLogic.GameState.BundleDownLoadState)
				{
					App.Http.Request(LittleEmpire2.GameLogic.DataSystem.DataSysNet.instance.httpMsg);
					return;
				}
				if (!(App.CurGame.GameStateMgr.CurrentState is LittleEmpire2.GameLogic.GameState.LoginState))
				{
					App.CurGame.OnBackToLogin();
					App.CurGame.GameStateMgr.PushWaitingState(GameState.GameStateID.LOGIN, new LittleEmpire2.GameLogic.GameState.LoginStateParam());
					LittleEmpire2.GameLogic.GameState.LoadingStateParam stateParam = new LittleEmpire2.GameLogic.GameState.LoadingStateParam("Login", true);
					App.CurGame.GameStateMgr.SwitchTo(GameState.GameStateID.LOADING, stateParam);
				}
				else if (!App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME) 
					&& !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ACCOUNT_LOGIN_FRAME) 
					&& !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.LOGINED_ACCOUNT_LIST_FRAME)
					&& !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SERVER_SELECT_FRAME))
					{
						App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
					}
			}
		}

		
		
		
		public static bool IsNetWaitting()
		{
			return App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.NET_WAIT_UI_FRAME);
		}

		
		
		
		public static void ShowNetWait()
		{
            waitNum++;
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.NET_WAIT_UI_FRAME);
		}

        static int waitNum = 0;
		
		
		
		public static void HideNetWait()
		{
            // A single call hides the frame and zeroes waitNum, however many ShowNetWait calls
            // came before it.
            if(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.NET_WAIT_UI_FRAME))
            {
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.NET_WAIT_UI_FRAME, false);
                waitNum = 0;
            }
            else if(!App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.NET_WAIT_UI_FRAME))
            {
                waitNum = 0;
            }
            else
            {
                waitNum--;
                if (waitNum <= 0)
                {
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.NET_WAIT_UI_FRAME, false);
                    waitNum = 0;
                }
            }
		}

		
		
		
		/// <summary>
		/// Text for the pending DelayShowWWWError call, written by ShowWWWError.
		/// </summary>
		public static string m_content;
	}
}
