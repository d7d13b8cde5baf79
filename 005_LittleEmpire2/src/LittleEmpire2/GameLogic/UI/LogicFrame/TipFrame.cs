/*
 * Popup tip frame, constructed with UI sound on and with isHasMask and isShowPreFrame cleared,
 * whose only own behavior is to deactivate TIP_FRAME when the view sends the hashed CloseTipUI
 * message.
 */
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Conf;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class TipFrame : GUIFrame
    {
        public TipFrame(int index)
            : base(index)
        {
            isHaveUISound = true;
            isHasMask = false;
            isShowPreFrame = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("CloseTipUI".StringToHash(), OnClose);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            msgMgr.UnRegisterHandler("CloseTipUI".StringToHash(), OnClose);
            base.UnRegisterHandlers(msgMgr);
        }

        public void OnClose(GUIMsg msg)
        {
            // Closes by the fixed TIP_FRAME ID, not through the frame's own frameID.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.TIP_FRAME, false);
        }
    }
}
