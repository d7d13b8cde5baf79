/*
 * Shows server notices. ShowDescriptionDialog, called on the shared Instance, keeps a non-empty
 * list of notification rows and then activates SERVER_NOTICE_FRAME. That frame's Active asks the
 * wrapper to run InitUI. An empty list opens nothing. Handler registration only forwards to the
 * base.
 */
using LittleEmpire2.Base;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.UI
{
    internal class ServerNoticeFrame : GUIFrame
    {
        static ServerNoticeFrame()
        {
        }

        public static ServerNoticeFrame Instance = null;
        /// <summary>
        /// Holds the rows of the current notice. It stays null until the first non-empty
        /// ShowDescriptionDialog call and is replaced on each later one; an empty list leaves the
        /// previous rows in place.
        /// </summary>
        public List<com.zenmera.highlordserver.proto.view.PBViewNotification> _curDescriptionRows = null;// 公告描述

        public ServerNoticeFrame(int type) : base(type)
        {
            Instance = this;
            NeedThreadUpdate = true;
            NeedUpdate = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
        }

        /// <summary>
        /// 激活，进入时调用
        /// </summary>
        public override void Active()
        {
            base.Active();

            CallWapperFunction("InitUI", null);
        }

        public void ShowDescriptionDialog(List<com.zenmera.highlordserver.proto.view.PBViewNotification> rows)
        {
            if (rows.Count > 0)
            {

                // Rows are stored before the notice frame is activated, so its wrapper can
                // read them from here when it opens.
                _curDescriptionRows = rows;
                
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.SERVER_NOTICE_FRAME);
            }
        }
    }
}
