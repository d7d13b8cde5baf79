/*
 * Mail list frame. Every activation marks the mail indicator as checked in MailController. The
 * "CloseMailUIFrame" GUI message logs the click and deactivates the frame. Handlers are removed
 * before the base unregistration, mirroring the order in which they are added.
 */
using LittleEmpire2.Base.Util;
using UnityEngine;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Controller;
namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class MailUIFrame : GUIFrame
    {
        public MailUIFrame(int frameId) : base(frameId)
        {
            NeedToDimPrevFrame = true;
        }

        #region override
        #region override Msg
        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(("CloseMailUIFrame").StringToHash(), OnCloseMailUIFrame);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            guiMsgMgr.UnRegisterHandler(("CloseMailUIFrame").StringToHash(), OnCloseMailUIFrame);
            base.UnRegisterHandlers(guiMsgMgr);
        }
        #endregion
        public override void Active()
        {
            base.Active();
            // This runs after the base activation each time the frame opens, so opening the mail
            // screen always sets the checked flag.
            MailController.Instance.SetIndicatorCheckedFlag(true);
        }

        #region private
        public void OnCloseMailUIFrame(GUIMsg guiMsg)
        {
            Logger.Log("MailUIFrame: Close button clicked.");
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIL_UI_FRAME);
        }
        #endregion
        #endregion
    }
}
