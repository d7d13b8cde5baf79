/*
 * Runs a TCP connection through a StreamSock and hands received messages to a NetMsgMgr. Update
 * must run each frame. It first reports socket exceptions and socket error codes to the registered
 * error handlers, then moves every message the socket has ready into msgMgr, then dispatches them.
 * Sends go straight to the socket, and the timing fields that feed PingTime are reset by
 * CloseServer.
 */
using System.Net.Sockets;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// TCP net mgr.
	/// </summary>
	public class NetMgr
	{
		// 错误处理回调定义
		public delegate void SockErrorHandler(SocketError errCode, string ip, int port);

		private bool m_bSandbox = false;
		private string ip;
		private long m_lConnBeginTime = 0;	// 连接起始时间
		private long m_lRTT = 0;			// sync 同步-睡眠-读取-网络延时
		private StreamSock sock = new StreamSock();
		private NetMsgMgr msgMgr = new NetMsgMgr();
		private SockErrorHandler errorHandler = null;

		public NetMgr ()
		{

		}

		private event NetMgr.SockErrorHandler errorEvent 
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				errorHandler += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				errorHandler -= value;
			}
		}

		public bool Connected
		{
			get { return sock.IsConnected; }
		}

		// 内部用方法
		public StreamSock InnerSock
		{
			get { return sock; }
		}

		public NetMsgMgr MsgMgr
		{
			get { return msgMgr; }
		}

		/// <summary>
		/// Returns the connection start time field, not m_lRTT.
		/// </summary>
		public long RTT
		{
			get { return m_lConnBeginTime; }
		}

		/// <summary>
		/// Reads and writes m_lRTT, the value PingTime measures against.
		/// </summary>
		public long RecvTime
		{
			get 
			{
				return m_lRTT;
			}
			set 
			{ 
				m_lRTT = value; 
			}
		}
		
		/// <summary>
		/// Returns 0 until RecvTime is set, and the difference after that; for example, a start of
		/// 1000 and a RecvTime of 1250 give 250.
		/// </summary>
		public long PingTime
		{
			get
			{

				if(m_lRTT == 0)
				{
					return 0;
				}

				return m_lRTT - m_lConnBeginTime;
			}
		}

		public bool IsSandbox
		{
			get { return m_bSandbox; }
		}

		public void Start()
		{
		}

		public void Shutdown()
		{
			// The socket is closed before msgMgr is released.
			CloseServer();
			msgMgr.Release();
		}
		
		public void Update()
		{
			#region handle some exception
			HandleExcept();
			#endregion

			#region handle error event
			HandleSockError();
			#endregion

			#region $原有处理
			RecvMsg();
			HandleMsg();
			#endregion
		}

		// 保存当前IP端口信息
		private void SaveConnectionInfo(string _ip, int _port)
		{
			// Only the IP is kept. _port is not stored here, and error reports read the port from
			// the socket.
			ip = _ip;
		}

		public void ConnectServer(string _ip, int _port)
		{
			Logger.Log("connect server: " + _ip + ":" + _port);
			sock.Connect(_ip, _port);
			SaveConnectionInfo(_ip, _port);
		}
		
		/// <summary>
		/// Connects the sandbox.
		/// </summary>
		/// <param name='_ip'>
		/// An SandBox Server IP
		/// </param>
		public void ConnectServerBySandbox(string _ip, int _port,int boxId)
		{
			// Connects the same way as ConnectServer but without logging, and leaves m_bSandbox
			// unchanged.
			sock.Connect(_ip, _port);
			SaveConnectionInfo(_ip, _port);
		}

		public void CloseServer()
		{
			Logger.Log("close server");
			// Both timing fields are zeroed, so PingTime reads 0 until RecvTime is set again.
			m_lRTT = 0;
			m_lConnBeginTime = 0;
			sock.Close();
		}

		public void RegisterErrorHandler(SockErrorHandler handler)
		{
			if(handler == null)
			{
				return;
			}

			errorHandler += handler;
		}

		public void UnregisterErrorHandler(SockErrorHandler handler)
		{
			if(handler == null)
			{
				return;
			}

			errorHandler -= handler;
		}

		public void SendMsg(int msgId, byte[] buff)
		{
			// NetMsg turns a null buff into an empty array, so a message that has only an id is
			// still sent.
			SendMsg(new NetMsg(msgId, buff));
		}
		
		public void SendMsg(NetMsg msg)
		{
			if(msg == null)
			{
				Logger.LogError("msg is null");
				return;
			}
			
			sock.Send(msg);
		}
		
		/// <summary>
		/// Recvies Msg From Sock
		/// </summary>
		private void RecvMsg()
		{
			// Loops until GetMsg returns null; msgMgr drops any message whose id has no handler.
			while(true)
			{
				NetMsg msg = sock.GetMsg();
				if(msg == null)
				{
					break;
				}
				msgMgr.RecvMsg(msg);
			}
		}
		
		/// <summary>
		/// Handles received Msg 
		/// </summary>
		private void HandleMsg()
		{
			msgMgr.Update();
		}

		#region handle thread exception
		// when the exception thrown by other thread
		private void HandleExcept()
		{
			// Only a non-success error code is reported. With no handler registered, the exception
			// goes to Unity's log instead.
			var e = sock.GetSockExcept();

			if(e == null)
			{
				return;
			}
			
			if(e.ErrorCode != (int)SocketError.Success)
			{
				Logger.LogError("sock err in exception: " + e.ErrorCode);

				if(errorHandler != null)
				{
					errorHandler((SocketError)e.ErrorCode, sock.Ip, sock.Port);
				}
				else
					UnityEngine.Debug.LogException(e);
			}
		}
		#endregion

		#region handle socket error event
		/// <summary>
		/// Unlike HandleExcept, this only logs an error code when no handler is registered.
		/// </summary>
		private void HandleSockError()
		{
			SocketError err = sock.GetSockErrorCode();

			if(err != SocketError.Success)
			{
				Logger.LogError("handle sock error: " + err);

				if(errorHandler != null)
				{
					errorHandler(err, sock.Ip, sock.Port);
				}
			}
		}
		#endregion
	}
}
