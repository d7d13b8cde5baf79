/*
 * Wraps one protobuf request together with an optional reply callback and two flags that HttpMgr
 * reads. IsChangeRecord routes the message to the key list, and IsImportance turns on batch
 * logging and shows the net-wait even for mail or auto-refresh messages.
 */
using com.zenmera.highlordserver.proto.rpc;
using ProtoBuf;

namespace LittleEmpire2.Base.NetWork
{
    /// <summary>
    /// Http message.
    /// </summary>
    public class HttpMsg
    {
        private PBBaseMessage m_Msg = null;
        public bool IsImportance = false;
        public bool IsChangeRecord = false;
        public System.Action<PBBaseMessage> callback=null;

        public HttpMsg(PBBaseMessage msg,bool isChangeRecord=false,bool isImportance=false)
        {
			m_Msg = msg;
			IsChangeRecord = isChangeRecord;
			this.IsImportance = isImportance;
        }

		public HttpMsg(PBBaseMessage msg, System.Action<PBBaseMessage> cb, bool isChangeRecord = false, bool isImportance = false)
        {
			m_Msg = msg;
			this.callback = cb;
			IsChangeRecord = isChangeRecord;
			this.IsImportance = isImportance;
        }

        /// <summary>
        /// Reads Content.action, so it throws if the message was built with null content.
        /// </summary>
        public PBBaseMessage.Action MsgId
        {
            get
            {
                return Content.action;
            }
        }

        public PBBaseMessage Content
        {
            get{ return m_Msg; }
        }
    }

}
