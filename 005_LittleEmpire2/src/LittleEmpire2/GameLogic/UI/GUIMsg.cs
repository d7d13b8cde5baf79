/*
 * A message finds its handler by a hash of its name. Execute looks that hash up in the handler
 * table and calls the matching GUIMsgHandler with the message itself. GUISendUpwardsMsg bypasses
 * the table and delivers through Unity's SendMessageUpwards instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using UnityEngine;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// GUIFrameMsg
    /// </summary>
    public class GUIMsg
    {
        private int m_msgType;
        public bool asyn = false;
        public GUIMsg(string msgName)
        {
            m_msgType = SysUtil.StringToHash(msgName);
        }

        /// <summary>
        /// An unknown hash only logs a warning, so a message whose name has no registered handler
        /// is dropped.
        /// </summary>
        public virtual void Execute(Dictionary<int, Delegate> dictionaryMsg)
        {
            if (dictionaryMsg.ContainsKey(m_msgType))
            {
                ((GUIMsgMgr.GUIMsgHandler)dictionaryMsg[m_msgType])(this);
            }
            else
            {
                Logger.LogWarning("unknown msg: " + m_msgType);
            }
        }

        public int msgType
        {
            get { return m_msgType; }
            set { m_msgType = value; }
        }
    }
    public class GUIAutoSpellMsg : GUIMsg
    {
        public bool open;
        public static readonly string Msg="OpenLeftAutoSpell";
        public GUIAutoSpellMsg(bool open) : base (Msg)
        {
            this.open = open;
        }
    }

    public class GUISendUpwardsMsg : GUIMsg {
        private GameObject target;
        private string method;
        private object param;
        private SendMessageOptions options;

        /// <summary>
        /// The message type is the hash of the method name, and asyn is set to true.
        /// </summary>
        public GUISendUpwardsMsg(GameObject target, string method, object param = null, SendMessageOptions options = SendMessageOptions.DontRequireReceiver) : base(method) {
            this.target = target;
            this.method = method;
            this.param = param;
            this.options = options;
            this.asyn = true;
        }

        /// <summary>
        /// The handler table is ignored. A null param selects the overload with no argument, and
        /// the default DontRequireReceiver means a missing method raises no error.
        /// </summary>
        public override void Execute(Dictionary<int, Delegate> dictionaryMsg) {
            if (null == param) {
                target.SendMessageUpwards(method, options);
            } else {
                target.SendMessageUpwards(method, param, options);
            }
        }
    }
}
