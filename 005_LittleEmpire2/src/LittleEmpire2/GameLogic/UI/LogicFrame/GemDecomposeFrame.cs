/*
 * A gem decompose frame whose only handled message, GemDecomposeCloseBtn, deactivates the frame.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class GemDecomposeFrame : GUIFrame
    {
        public GemDecomposeFrame(int resId)
            : base(resId)
        {
            needBlock = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);

            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("GemDecomposeCloseBtn"), OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);

            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("GemDecomposeCloseBtn"), OnCloseBtn);
        }

        private void OnCloseBtn(GUIMsg handledMsg)
        {
            // Uses the inherited frameID rather than a fixed enum id, so it closes whatever id the
            // frame was built with.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }
    }
}
