/*
 * A gem management frame whose only handled message, GemManCloseBtn, deactivates the frame.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI
{
    public class GemManFrame : GUIFrame
    {
        public GemManFrame(int resId)
            : base(resId)
        {
            needBlock = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);

            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("GemManCloseBtn"), OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);

            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("GemManCloseBtn"), OnCloseBtn);
        }

        private void OnCloseBtn(GUIMsg handledMsg)
        {
            // Uses the inherited frameID rather than a fixed enum id, so it closes whatever id the
            // frame was built with.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }
    }
}
