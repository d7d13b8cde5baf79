/*
 * Queues received TCP messages and, on each Update, calls the callback registered for each
 * message's id. RecvMsg drops messages whose id has no handler, and HandleMsg checks the id again
 * before it calls anything.
 */
using System.Collections;
using System.Collections.Generic;

namespace LittleEmpire2.Base.NetWork
{
	public class NetMsgMgr
	{
		// 消息处理回调定义
		public delegate void HandleCallback(NetMsg msg);

		private Queue<NetMsg> queue = new Queue<NetMsg>();
		private Dictionary<int, HandleCallback> dict = new Dictionary<int, HandleCallback>();

		public NetMsgMgr () {}

		public void Release()
		{
		}
		
		public void Update()
		{
			HandleMsg();
		}

		/// <summary>
		/// Duplicate ids and null callbacks are refused with a warning, so the first registration
		/// for an id stays in place.
		/// </summary>
		public void RegisterMsgHandleCallback(int msgid, HandleCallback handle)
		{
			if(dict.ContainsKey(msgid))
			{
				Logger.LogWarning("duplicate msg handler register: " + msgid);
				return;
			}

			if(handle == null)
			{
				Logger.LogWarning("msg handler is null: " + msgid);
				return;
			}

			dict.Add(msgid, handle);
		}
		
		public void RecvMsg(NetMsg msg)
		{
			// 不存在对应的handler
			if(!dict.ContainsKey(msg.MsgId))
			{
				Logger.LogWarning("unknown msg: " + msg.MsgId);
				return;
			}

			queue.Enqueue(msg);
		}
		
		private void HandleMsg()
		{
			while(queue.Count > 0)
			{
				NetMsg msg = queue.Dequeue();

				// 不存在对应的handler
				if(!dict.ContainsKey(msg.MsgId))
				{
					Logger.LogWarning("unknown msg: " + msg.MsgId);
					continue;
				}
				
				HandleCallback handler = dict[msg.MsgId];
				if(handler != null)
					handler(msg);
			}
		}
	}
}
