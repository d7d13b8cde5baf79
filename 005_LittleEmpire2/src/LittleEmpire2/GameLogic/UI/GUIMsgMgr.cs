using System;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Routes GUIMsg to the handlers registered under the hash of its name. Several frames may
    /// register one name; each of them gets the message. A message marked asyn waits for Update.
    /// </summary>
    public class GUIMsgMgr
    {
        public delegate void GUIMsgHandler(GUIMsg msg);

        Dictionary<int, Delegate> mHandlers = new Dictionary<int, Delegate>();
        Queue<GUIMsg> mMsgQueue = new Queue<GUIMsg>();

        public void Start()
        {
        }

        public void Shutdown()
        {
            mMsgQueue.Clear();
            mHandlers.Clear();
        }

        public void RegisterHandler(int msgType, GUIMsgHandler handler)
        {
            Delegate current;
            mHandlers.TryGetValue(msgType, out current);
            mHandlers[msgType] = Delegate.Combine(current, handler);
        }

        public void UnRegisterHandler(int msgType, GUIMsgHandler handler)
        {
            Delegate current;
            if (!mHandlers.TryGetValue(msgType, out current))
                return;
            current = Delegate.Remove(current, handler);
            if (current == null)
                mHandlers.Remove(msgType);
            else
                mHandlers[msgType] = current;
        }

        public void SendMsg(GUIMsg msg)
        {
            if (msg.asyn)
                mMsgQueue.Enqueue(msg);
            else
                Dispatch(msg);
        }

        public void Update()
        {
            // Messages sent by the handlers run now go out on the next Update.
            int count = mMsgQueue.Count;
            for (int i = 0; i < count; i++)
            {
                Dispatch(mMsgQueue.Dequeue());
            }
        }

        /// <summary>
        /// The tutorial's step sees the message first: a step waiting for it moves on.
        /// </summary>
        void Dispatch(GUIMsg msg)
        {
            App.CurGame.NewbieGuideManager.PassMessage(msg.msgType);
            msg.Execute(mHandlers);
        }
    }
}
