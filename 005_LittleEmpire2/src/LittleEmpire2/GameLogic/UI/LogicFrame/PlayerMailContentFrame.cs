/*
 * Shows one player mail and turns its buttons into actions: close, delete, favorite, reply, block
 * the sender and open the sender's interaction panel. The caller sets mailItem before activating
 * the frame, and Active hands that mail to the view wrapper. Delete and block first open the
 * shared confirm dialog and attach a callback to its OnDialogConfirm event. That callback sends
 * the HTTP request and closes the dialog. A non-null server reply to delete or favorite calls
 * MailController.Instance.TriggerChangeEvent, so listeners on mail changes can reload.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class PlayerMailContentFrame : GUIFrame
    {
        #region Public data.

        /// <summary>
        /// Mail shown by this frame. The caller sets it before activation. The handlers other than
        /// close, and their request callbacks, read it without a null check, so it must be set
        /// before any button is used.
        /// </summary>
        public MailItem mailItem;

        #endregion

        // Body of PlayerMailContentFrame.

        public PlayerMailContentFrame(int id)
            : base(id)
        {
            bSupportReturnToCity = true;
        }

        /// <summary>
        /// Each view button sends a GUI message keyed by SysUtil.StringToHash of its name.
        /// UnRegisterHandlers must use the same names to remove these handlers.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnUICloseBtn"), OnUICloseBtn);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnUIRemoveBtn"), OnUIRemoveBtn);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnUIFavoriteBtn"), OnUIFavoriteBtn);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnUIReplyBtn"), OnUIReplyBtn);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnUIBlockBtn"), OnUIBlockBtn);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnUISocialBtn"), OnUISocialBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnUICloseBtn"), OnUICloseBtn);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnUIRemoveBtn"), OnUIRemoveBtn);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnUIFavoriteBtn"), OnUIFavoriteBtn);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnUIReplyBtn"), OnUIReplyBtn);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnUIBlockBtn"), OnUIBlockBtn);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnUISocialBtn"), OnUISocialBtn);
            // The base unregister runs last, the reverse of registration order.
            base.UnRegisterHandlers(guiMsgMgr);
        }

        public override void Active()
        {
            base.Active();

            // Without a mail, SetData is skipped, so the view is never handed null.
            if (mailItem != null)
            {
                CallWapperFunction("SetData", mailItem);
            }
        }

        public void OnUICloseBtn(GUIMsg msg)
        {
            // Closes by this frame's own frameID rather than a fixed id.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }

        public void OnUIRemoveBtn(GUIMsg msg)
        {
            // The confirm dialog is a shared singleton. Its text, cancel button and confirm
            // handler are set on CommonDialogFrame.m_Instance after it is activated. The text is
            // localized by key.
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
            CommonDialogFrame.m_Instance.m_ConfirmDialogStr = App.Multilanguage.GetMutiText("text_621");
            CommonDialogFrame.m_Instance.cancelBtnShowed = true;
            // += adds to any handlers the event already holds. OnConfirmRemoval treats false as a
            // cancel.
            CommonDialogFrame.m_Instance.OnDialogConfirm += OnConfirmRemoval;
        }

        public void OnUIBlockBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
            CommonDialogFrame.m_Instance.m_ConfirmDialogStr = App.Multilanguage.GetMutiText("text_509");
            CommonDialogFrame.m_Instance.cancelBtnShowed = true;
            CommonDialogFrame.m_Instance.OnDialogConfirm += OnConfirmBlock;
        }

        public void OnUISocialBtn(GUIMsg msg)
        {
            // The interaction frame is activated first and then fetched by id, so its fields are
            // filled after activation.
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.PLAYER_INTERACTION_FRAME);
            //set sender info
            PlayerInteractionFrame frame = (PlayerInteractionFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.PLAYER_INTERACTION_FRAME);
            frame.friendId = mailItem.SenderID;
            frame.friendName = mailItem.Sender;
            // The mail supplies only id and name, so level is passed as 0.
            frame.level = 0;
        }

        void OnConfirmRemoval(bool bConfirmed)
        {
            if (bConfirmed)
            {
                Logger.Log("Mail removal confirmed.");
                // The delete request takes a list of ids. Here the list holds only this mail's ID.
                System.Collections.Generic.List<long> mailIDList = new System.Collections.Generic.List<long>();
                mailIDList.Add(mailItem.ID);
                HttpMailSender.SendMailDeleteRequest(mailIDList, delegate(com.zenmera.highlordserver.proto.rpc.PBBaseMessage pbBaseMsg)
                {
                    // A null reply skips the log and the change event, but the mail frame is
                    // closed either way.
                    if (pbBaseMsg != null)
                    {
                        Logger.Log("Mail #" + mailItem.ID + " remove response callback invoked.");
                        MailController.Instance.TriggerChangeEvent();
                    }

                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.PLAYER_MAIL_CONTENT_FRAME, false);
                });
            }
            else
            {
                Logger.Log("Mail removal canceled.");
            }

            // The confirm dialog is closed on both branches. Closing does not wait on the
            // request's callback.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
        }

        void OnConfirmBlock(bool bConfirmed)
        {
            if (bConfirmed == true)
            {
                // Blocks by the mail's SenderID.
                HttpSocialSender.SendAddBlackListRequset(this.mailItem.SenderID, delegate(com.zenmera.highlordserver.proto.rpc.PBBaseMessage pbBaseMsg)
                    {
                        if (pbBaseMsg != null)
                        {
                            // On a non-null reply, a second dialog reuses the same singleton to
                            // show the sender's name, and its confirm handler only closes it.
                            App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
                            CommonDialogFrame.m_Instance.m_ConfirmDialogStr = (this.mailItem.Sender + " has been blocked.");
                            CommonDialogFrame.m_Instance.cancelBtnShowed = true;
                            CommonDialogFrame.m_Instance.OnDialogConfirm += delegate(bool a) { App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false); };
                        }
                    });
            }

            // Closes the first confirm dialog whether or not blocking was confirmed.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
        }

        public void OnUIFavoriteBtn(GUIMsg msg)
        {
            // Favoriting runs only for a mail not yet saved. No dialog is shown; OnConfirmFavorite
            // is called directly with true.
            if (mailItem.HasSaved == false)
            {
                OnConfirmFavorite(true);
            }
        }

        void OnConfirmFavorite(bool bConfirmed)
        {
            if (bConfirmed)
            {
                System.Collections.Generic.List<long> mailIDList = new System.Collections.Generic.List<long>();
                mailIDList.Add(mailItem.ID);
                // This path is reached only when HasSaved is false, so the flag sent is true.
                HttpMailSender.SendSetFavoriteRequest(mailIDList, (mailItem.HasSaved == false), delegate(com.zenmera.highlordserver.proto.rpc.PBBaseMessage pbBaseMsg)
                {
                    if (pbBaseMsg != null)
                    {
                        Logger.Log("Mail #" + mailItem.ID + " set favorite response callback invoked.");
                        MailController.Instance.TriggerChangeEvent();

                        // After a non-null reply, a localized toast is shown and the view's
                        // RefreshUI redraws the mail.
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_870"));
                        CallWapperFunction("RefreshUI", null);
                    }
                });
            }
            else
            {
                Logger.Log("Mail set/unset favorite canceled.");
            }

            // Runs even on the favorite path, where no dialog was opened.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
        }

        public void OnUIReplyBtn(GUIMsg msg)
        {
            // The mail frame is closed before compose opens. The compose frame gets this mail as
            // m_OriginMail after it is activated.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.MAIL_COMPOSE_FRAME);
            MailComposeFrame mailComposeFrame = (MailComposeFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.MAIL_COMPOSE_FRAME);
            Logger.Log("Setting Mail Item: " + mailItem.Sender);
            mailComposeFrame.m_OriginMail = mailItem;
        }
    }
}
