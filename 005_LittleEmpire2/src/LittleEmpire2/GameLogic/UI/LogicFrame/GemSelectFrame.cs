/*
 * A gem select frame whose only handled message, GemSelectFrameCloseBtn, deactivates the frame.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class GemSelectFrame : GUIFrame
    {
        public GemSelectFrame(int resId)
            : base(resId)
        {
            needBlock = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);

            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("GemSelectFrameCloseBtn"), OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);

            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("GemSelectFrameCloseBtn"), OnCloseBtn);
        }

        private void OnCloseBtn(GUIMsg handledMsg)
        {
            // Uses the inherited frameID, so it closes whatever id the frame was built with.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }
    }
}
