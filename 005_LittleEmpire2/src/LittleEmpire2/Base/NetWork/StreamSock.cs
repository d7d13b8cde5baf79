using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// TCP stream of NetMsgs, each framed as its data length, its id and its data. A background
	/// thread connects and reads; NetMgr collects the messages and errors on its own thread.
	/// </summary>
	public class StreamSock
	{
		private TcpClient client;
		private readonly Queue<NetMsg> received = new Queue<NetMsg>();
		private SocketException except;
		private SocketError error = SocketError.Success;

		public string Ip { get; private set; }
		public int Port { get; private set; }

		public bool IsConnected
		{
			get { return client != null && client.Connected; }
		}

		public void Connect(string ip, int port)
		{
			Close();
			Ip = ip;
			Port = port;
			TcpClient newClient = new TcpClient();
			client = newClient;
			new Thread(() => Receive(newClient)) { IsBackground = true }.Start();
		}

		public void Close()
		{
			if (client != null)
			{
				client.Close();
				client = null;
			}
		}

		public void Send(NetMsg msg)
		{
			if (!IsConnected)
			{
				lock (received) { error = SocketError.NotConnected; }
				return;
			}
			BinaryWriter writer = new BinaryWriter(client.GetStream());
			writer.Write(msg.MsgData.Length);
			writer.Write(msg.MsgId);
			writer.Write(msg.MsgData);
			writer.Flush();
		}

		public NetMsg GetMsg()
		{
			lock (received)
			{
				return received.Count > 0 ? received.Dequeue() : null;
			}
		}

		/// <summary>
		/// The exception the connection or a read ended with, once.
		/// </summary>
		public SocketException GetSockExcept()
		{
			lock (received)
			{
				SocketException e = except;
				except = null;
				return e;
			}
		}

		/// <summary>
		/// The error of the last send, once.
		/// </summary>
		public SocketError GetSockErrorCode()
		{
			lock (received)
			{
				SocketError e = error;
				error = SocketError.Success;
				return e;
			}
		}

		private void Receive(TcpClient tcp)
		{
			try
			{
				tcp.Connect(Ip, Port);
				BinaryReader reader = new BinaryReader(tcp.GetStream());
				while (true)
				{
					int length = reader.ReadInt32();
					int id = reader.ReadInt32();
					NetMsg msg = new NetMsg(id, reader.ReadBytes(length));
					lock (received) { received.Enqueue(msg); }
				}
			}
			catch (Exception e)
			{
				if (tcp == client)
				{
					lock (received) { except = e as SocketException ?? new SocketException((int)SocketError.ConnectionReset); }
				}
			}
		}
	}
}
