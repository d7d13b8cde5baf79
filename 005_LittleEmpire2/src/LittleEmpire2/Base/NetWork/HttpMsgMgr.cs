/*
 * Turns HTTP reply bodies into HttpMsg objects and dispatches them. AddMsg parses length-prefixed
 * protobuf messages and pairs each one with the next sent message from the caller's waiting queue,
 * which keeps the two internal queues in step. HandleMsg runs on Update and takes one entry from
 * each queue per reply. It calls the handler registered for the reply's action first and then the
 * sent message's own callback.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlord;
using ProtoBuf;

using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.Base.NetWork
{
	public class HttpMsgMgr
	{
		public delegate void MsgHandler(PBBaseMessage param);

		private Queue<HttpMsg> queue = new Queue<HttpMsg>();
		private Queue<HttpMsg> waitingQueue = new Queue<HttpMsg>();
		private Dictionary<PBBaseMessage.Action, MsgHandler> dict = new Dictionary<PBBaseMessage.Action, MsgHandler>();
		private DataModelSerializer s_pb = new DataModelSerializer();

		public HttpMsgMgr () {}

		public void Start ()
		{
		}

		public void Shutdown ()
		{

		}

		public void Update ()
		{
			HandleMsg();
		}

		/// <summary>
		/// The first handler registered for an action is kept, and later ones are ignored with a
		/// warning.
		/// </summary>
		public void RegisterHandler(PBBaseMessage.Action msgId, MsgHandler handler)
		{
			if(dict.ContainsKey(msgId))
			{
				Logger.LogWarning("duplicate handler: " + msgId);
				return;
			}

			dict.Add(msgId, handler);
		}
		
		public void UnRegisterHandler(PBBaseMessage.Action msgId)
		{
			if(dict.ContainsKey(msgId))
			{
				dict.Remove(msgId);
			}
		}

		public void ClearMsgQ()
		{
			queue.Clear();
			waitingQueue.Clear();
		}
		
		/// <summary>
		/// If the reply holds more messages than are waiting, Dequeue throws. The error is logged
		/// and net error code 1 is shown, while replies enqueued before the throw stay queued.
		/// </summary>
		public void AddMsg(byte[] buff, Queue<HttpMsg> arrWaitingMsgs)
		{
			try
			{
				MemoryStream ms = new MemoryStream(buff);

				// Deserialize
				IEnumerable<PBBaseMessage> cloneList = s_pb.DeserializeItems<PBBaseMessage>(ms, PrefixStyle.Base128, 0);
				
				foreach(var item in cloneList)
				{
					queue.Enqueue(new HttpMsg(item));
					waitingQueue.Enqueue(arrWaitingMsgs.Dequeue());
				}
			}
			catch(Exception e)
			{
				Logger.LogError(e);
				UICommon.ShowNetErrorCode(1);
			}
		}

		/// <summary>
		/// A reply with null content is skipped after the net-wait is hidden, and the callback of
		/// its sent message is not called.
		/// </summary>
		private void HandleMsg()
		{
			while(queue.Count > 0)
			{
				HttpMsg msg = queue.Dequeue();
				HttpMsg clientMsg = waitingQueue.Dequeue();

				UICommon.HideNetWait();
				App.Http.NeedShowNetWait = false;
				if (msg.Content == null)
				{
					Logger.LogWarning("find empty msg");
					continue;
				}
				if(dict.ContainsKey(msg.MsgId))
				{
					MsgHandler handler = dict[msg.MsgId];
					if(handler != null)
						handler(msg.Content);
				}
				if(clientMsg.callback!=null)
				{
					clientMsg.callback(msg.Content);
				}
			}
		}
	}
}
