/*
 * A GUI frame for showing scroll information, which hands its display to a wrapper script. The
 * constructor publishes the newest instance in the static Instance field and marks the frame for
 * the thread update path rather than the regular update. While its handlers are registered, it
 * listens for the hashed "XMessage" event. Each activation first runs the base activation and then
 * asks the wrapper to run InitUI. A static artifact view field sits beside it; it is shared by
 * every instance and keeps its value across activations.
 */
using UnityEngine;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class ScrollShowInfoFrame : GUIFrame
    {
        public static ScrollShowInfoFrame Instance = null;

        public ScrollShowInfoFrame(int type) : base(type)
        {
            Instance = this;
            NeedThreadUpdate = true;
            NeedUpdate = false;
        }

        public static com.zenmera.highlordserver.proto.view.PBViewHeroArtifact _updateShowArtifact = null;
        
        #region 消息注册
        // 在本frame中注册关心的事件
        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
            handlerMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), new GUIMsgMgr.GUIMsgHandler(HandleXMessage));
        }

        // 在本frame中取消对事件的关心
        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), new GUIMsgMgr.GUIMsgHandler(HandleXMessage));
        }
        #endregion

        void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xmsg = msg as XGUIMsg;
            if (xmsg == null)
                return;
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }
    }
}
