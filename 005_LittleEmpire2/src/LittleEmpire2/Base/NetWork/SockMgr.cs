/*
 * Declares start, shutdown and add/remove entry points for StreamSock objects, all with empty
 * bodies, so calls return without effect.
 */
using System.Net.Sockets;
using System.Security.Cryptography;

namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// TCP socket, Recv data.
	/// </summary>
	class SockMgr
	{
		public SockMgr () {}

		public void Start()
		{
		}

		public void Shutdown()
		{
		}
		
		public void AddSock(StreamSock newSock)
		{
		}

		public void RemoveSock(StreamSock s)
		{
		}

		private void Recv()
		{

		}

		private void Send()
		{

		}
	}
}
