/*
 * Queues outgoing protobuf requests, sends them over HTTP one batch at a time, and hands the
 * replies to HttpMsgMgr for dispatch. Request puts each HttpMsg in a key list (change records) or
 * a normal list. Each Update then runs DoRequest, DoResponse and MsgMgr.Update in that order.
 * DoRequest sends only while mWWW is null, so a non-null mWWW marks the one batch in flight. Sent
 * messages move into m_arrWaitingMsgs in send order, and replies are paired with them by position;
 * on failure HandleError empties that queue and passes null to each callback.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.DataSystem;
using ProtoBuf;
using com.zenmera.highlord;

namespace LittleEmpire2.Base.NetWork
{
	public class HttpMgr
	{
		// 错误处理回调定义
		public delegate void HttpErrorHandler(string errMsg, string routeId, HttpMsg[] errOccurMsg);

		/// <summary>
		/// The constructor sets this field, so Instance returns the most recently constructed
		/// HttpMgr, or null before any exists.
		/// </summary>
		private static HttpMgr mMgr = null;

		/// <summary>
		/// The request in flight. While it is non-null DoRequest sends nothing, and only
		/// DoResponse, HandleError or ResetWWW set it back to null.
		/// </summary>
		private HTTP.Request mWWW = null;
		private long mCurMsgTime = 0;
		private float mRequestTime = 0;
		private string mCurRequestStr;
		private string mFixedStr;
		private HttpMsg[] mCurrMsgList = null;
		public bool NeedShowNetWait = false;
		private HttpMsg m_MsgBuffer = null;
		private HttpMgr.HttpErrorHandler mErrorHandler = null;
		private string mServerURL;
		private int mUserId;
		private string mAccessToken;

		public static HttpMgr Instance
		{
			get { return mMgr; }
		}

		private event HttpMgr.HttpErrorHandler errorEvent
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				mErrorHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				mErrorHandler -= value;
			}
		}

		public HttpMgr()
		{
			mMgr = this;
		}

		private HttpMsgMgr mMsgMgr = new HttpMsgMgr();
		private int m_lNatChange = -1;
		private List<HttpMsg> m_arrNomalMsgs = new List<HttpMsg>();	// 非关键消息
		public List<HttpMsg> m_arrSpecialMsgs = new List<HttpMsg>();	// 关键消息
		private List<HttpMsg> m_arrChangeMsgs = new List<HttpMsg>();
		private Queue<HttpMsg> m_arrWaitingMsgs = new Queue<HttpMsg>();
		private DataModelSerializer _serializeModel = new DataModelSerializer();

		public HttpMsgMgr MsgMgr
		{
			get { return mMsgMgr; }
		}

		// prevent error blocking 
		public void ResetWWW()
		{
			// Drops the request in flight so DoRequest can send again, and clears parsed replies
			// not yet dispatched; messages already in m_arrWaitingMsgs stay there.
			mWWW = null;
			AdventureLevelInfoFrameWrapper.IsEnterBattle = false;
			MsgMgr.ClearMsgQ();
		}

		public void RegisterErrorHandler(HttpMgr.HttpErrorHandler handler)
		{
			// A null handler is refused with a warning, but a handler added twice is called twice,
			// as with any delegate combine.
			if (handler == null)
			{
				Logger.LogWarning("handler is null");
				return;
			}

			mErrorHandler += handler;
		}

		public void UnregisterErrorHandler(HttpMgr.HttpErrorHandler handler)
		{
			if (handler == null)
			{
				return;
			}

			mErrorHandler -= handler;
		}

		public void Start()
		{
			// The URL is read before the reachability check, so ServerURL is set even when a
			// missing network makes this return before mMsgMgr.Start.
			mServerURL = UnityEngine.PlayerPrefs.GetString("GameServerURL", "http://game-api.example:82/api/");
			if (UnityEngine.Application.internetReachability == UnityEngine.NetworkReachability.NotReachable)
			{
				UICommon.ShowMessageBox("There is no avaliable network!");
				return;
			}



			mMsgMgr.Start();
		}

		public string ServerURL
		{
			get { return mServerURL; }
			set { mServerURL = value; }
		}

		public int UserId
		{
			get { return mUserId; }
			set { mUserId = value; }
		}

		public string AccessToken
		{
			get { return mAccessToken; }
			set { mAccessToken = value; }
		}

		/// <summary>
		/// Changes the server URL.
		/// </summary>
		/// <param name="serverInfo">Server info.</param>
		public void ChangeServerURL(string serverInfo)
		{
			mServerURL = "http://" + serverInfo;
		}

		public void Shutdown()
		{
			mMsgMgr.Shutdown();
		}

		#region private functions
		// 发送消息
		private void DoSendMsg(List<HttpMsg> msgList, bool isImportance)
		{
			List<HttpMsg> currMsgList = new List<HttpMsg>();
			int count = 0;
			foreach(var msg in msgList)
			{
				// The count is compared before it is incremented, so the 17th message passes with
				// count 16 and the 18th stops at 17, giving at most 17 messages per batch.
				if(count++ > 16)
				{
					break;
				}
				currMsgList.Add(msg);
				if (isImportance)
				{
					Logger.Log("send batch msg: " + msg.MsgId);
				}
			}
			// Each taken message moves to m_arrWaitingMsgs in list order and leaves msgList before
			// the batch goes out; replies are matched to this order.
			foreach(var msg in currMsgList)
			{
				m_arrWaitingMsgs.Enqueue(msg);
				msgList.Remove(msg);
			}
			SendPost(currMsgList);
			currMsgList.Clear();
		}

		/// <summary>
		/// Writes every message's content into one stream, each with a Base128 length prefix, and
		/// sends the bytes as the body of one request to mServerURL. Assigning mWWW here is what
		/// marks the batch as in flight.
		/// </summary>
		private void SendPost(List<HttpMsg> msgList)
		{
			if(msgList == null || msgList.Count <= 0)
			{
				return;
			}

			// Serialize msg
			MemoryStream ms = new MemoryStream(1024);
			List<PBBaseMessage> param = new List<PBBaseMessage>();
			foreach(var msg in msgList)
			{
				_serializeModel.SerializeWithLengthPrefix (ms, msg.Content, typeof(PBBaseMessage), PrefixStyle.Base128, 0);
			}

			mWWW = new HTTP.Request("get", mServerURL, ms.ToArray());
			mWWW.useCache = true;
			mWWW.Send();
		}

		// send the preprocessed msgs
		public void Request(HttpMsg msg)
		{
			// A change-record message goes to m_arrSpecialMsgs without touching the interval time
			// or the net-wait UI. Any other message goes to m_arrNomalMsgs, resets the interval
			// time and may show the net-wait. Nothing is sent here; the next Update sends it.
			if (msg == null)
			{
				return;
			}
			DataSysNet netDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Net) as DataSysNet;
			if (m_MsgBuffer == null)
			{
				m_MsgBuffer = msg;
			}
			else if (msg.Content.action == m_MsgBuffer.Content.action
				&& netDataSys.GetIntervalTime() < 2f)
			{
			}
			m_MsgBuffer = msg;
			// erase change record
			Http_Building_Sender.SendBuildingTransformChangeRequest();

			// set should be showed when receive if it is not the background msg
			if (((int)msg.Content.action) != (int)PBBaseMessage.Action.MysteryAutoRefresh)
			{
				// Background auto-refresh requests don't set httpMsg, so on their own they don't
				// make HandleError show the error text.
				netDataSys.httpMsg = msg;
			}
			if (msg.IsChangeRecord)
			{
				m_arrSpecialMsgs.Add (msg);
			}
			else
			{
				m_arrNomalMsgs.Add(msg);

				// reset the interval time
				netDataSys.ResetIntervalTime();
				// Precedence groups this as (not mail and not auto-refresh) or important, so mail
				// and auto-refresh messages show the net-wait only when marked important.
				if ((int)msg.Content.action != (int)PBBaseMessage.Action.MailOperation
					&& ((int)msg.Content.action) != (int)PBBaseMessage.Action.MysteryAutoRefresh
					|| msg.IsImportance)
				{
					UICommon.ShowNetWait();
				}
			}

			NeedShowNetWait = true;
		}

		/// <summary>
		/// Request the specified msg.
		/// </summary>
		/// <param name="msg">Message.</param>
		public void Request(PBBaseMessage msg)
		{
			// The wrapper has no callback and both flags are false, so the message goes to the
			// normal list.
			HttpMsg httpMsg = new HttpMsg(msg,false,false);
			Request(httpMsg);
		}

		// 实际消息处理
		// 请求,发送数据到sandbox
		// 恢复,处理server返回数据
		public void Update()
		{
			DoRequest();
			DoResponse();
			MsgMgr.Update();
		}
		#endregion

		/// <summary>
		/// Key messages always go first, and normal messages wait until m_arrSpecialMsgs is empty.
		/// Each call sends at most one batch, and none while a request is in flight.
		/// </summary>
		private void DoRequest()
		{
			// 如果有http正在处理时，则略过
			if(mWWW != null) // wait for response
			{
				return;
			}

			if(mServerURL == string.Empty || mServerURL == null)
			{
				Logger.LogWarning("url is invalid");
				return;
			}

			if (m_arrSpecialMsgs.Count > 0)
			{
				//如果有重要消息，先排队重要消息发送
				DoSendMsg(m_arrSpecialMsgs, true);
			}
			else if (m_arrNomalMsgs.Count > 0)
			{
				//否则发非重要消息
				DoSendMsg(m_arrNomalMsgs, false);
			}
		}

		/// <summary>
		/// Returns until the request finishes. An exception, a status other than 200 or an empty
		/// body goes to HandleError. Otherwise the reply bytes are parsed against m_arrWaitingMsgs,
		/// and clearing mWWW lets the next Update send the next batch.
		/// </summary>
		private void DoResponse()
		{
			// none to receive
			if(mWWW == null)
			{
				return;
			}
			
			// Wait until done
			if (!mWWW.isDone)
			{
				return;
			}

			#region error handle
			// check for errors
			if (mWWW.exception != null)
			{
                HandleError(mWWW.exception.ToString());
                return;
			}
			
			if(mWWW.response == null || mWWW.response.status != 200)
			{
				HandleError("http status error");
				return;
			}
			
			// if received empty response
			if(mWWW.response != null && mWWW.response.Bytes.Length > 0)
			{
				MsgMgr.AddMsg(mWWW.response.Bytes, m_arrWaitingMsgs);
			}
			else
			{
				HandleError("recv empty response");
				return;
			}
			#endregion

			DataSysNet netDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Net) as DataSysNet;
			netDataSys.httpMsg = null;

			mWWW = null;
			mCurrMsgList = null;
			m_lNatChange = -1;
		}

		private string GetPrefixStr()
		{
			return string.Empty;
		}
		
		/// <summary>
		/// With no token set, it returns "&amp;token=" followed by 8 random letters.
		/// </summary>
		private string GetPostfixStr()
		{
			if(mAccessToken == null || mAccessToken == string.Empty)
			{
				return GetRandomFixStr(8);
			}
			else
			{
				return "&token=" + mAccessToken;
			}
		}

		/// <summary>
		/// UnityEngine.Random.Range with int arguments excludes the maximum, so each char is 'a'
		/// through 'y'. A count of 8 gives a 15-char string.
		/// </summary>
		private string GetRandomFixStr(int count)
		{
			string randomFix = "&token=";
			for(int i = 0; i < count; ++i)
			{
				char randomChar = ((char)UnityEngine.Random.Range((int)'a', (int)'z'));
				randomFix += randomChar;
			}

			return randomFix;
		}

		private void readMsgToList()
		{
		}

		/// <summary>
		/// m_arrChangeMsgs is not cleared, so each call queues the same messages again.
		/// </summary>
		public void AddOldMsg()
		{
			foreach(var item in m_arrChangeMsgs)
			{
				m_arrSpecialMsgs.Add(item);
			}
		}

		/// <summary>
		/// Handles the error.
		/// </summary>
		private void HandleError(string err = "")
		{
			// The net-wait UI is hidden on every call. When no request is in flight the method
			// returns early, so a second call for the same failure does nothing more. The error
			// text appears only if httpMsg is still set, and the failed batch is not queued again.
			NeedShowNetWait = false;
			UICommon.HideNetWait();
			AdventureLevelInfoFrameWrapper.IsEnterBattle = false;
			if (mWWW == null)
			{
				return;
			}
			var netDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Net) as LittleEmpire2.GameLogic.DataSystem.DataSysNet;
			if (netDataSys.httpMsg != null)
			{
				string text = App.Multilanguage.GetMutiText("text_299");
				UICommon.ShowWWWError(text);
				Logger.Log("www err : " + err);
			}
			
			mWWW = null;
			mCurrMsgList = null;
			MsgMgr.ClearMsgQ();
			// Every waiting message of the failed batch is dequeued and its callback notified.
			while (m_arrWaitingMsgs.Count > 0)
			{
				var sentmsg = m_arrWaitingMsgs.Dequeue();

				// Callbacks must treat a null argument as failure; on success HttpMsgMgr passes
				// them the reply content.
				if (sentmsg.callback != null)
				{
					// throw error
					sentmsg.callback(null);
				}
			}
		}
	}
}
