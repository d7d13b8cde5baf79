/*
 * Drives the detail view of one system mail held in mailItem. On activation it hands the item to
 * the view script through CallWapperFunction, and four hashed button messages go to the close,
 * remove, favorite and claim-attachment handlers. Removal takes two steps: it goes through the
 * shared confirm dialog, whose answer calls back into OnConfirmRemoval. Favoriting and claiming
 * send their HTTP request at once. A server reply raises MailController's change event so mail
 * lists can reload, and removal and claiming then close the mail UI frame.
 */
using System.Collections.Generic;
using System.Linq;
using LittleEmpire2.GameLogic.UI.Utils;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class SysMailContentFrame : GUIFrame
    {
        /// <summary>
        /// Must be assigned before the frame is activated. Active skips SetData when it is null,
        /// but the button handlers read its ID, HasSaved and Attachments directly.
        /// </summary>
        public MailItem mailItem;
        /// <summary>
        /// When true, removal clears the favorite flag on the server instead of deleting the mail,
        /// the same path a mail with HasSaved takes.
        /// </summary>
        public bool isInBox = false;
        public SysMailContentFrame(int index) : base(index)
        {
            isHaveUISound = true;
        }
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("OnSMUICloseBtn".StringToHash(), OnUICloseBtn);
            msgMgr.RegisterHandler("OnSMUIRemoveBtn".StringToHash(), OnUIRemoveBtn);
            msgMgr.RegisterHandler("OnSMUIFavoriteBtn".StringToHash(), OnUIFavoriteBtn);
            msgMgr.RegisterHandler("OnSMUIGetAttachmentBtn".StringToHash(), OnUIGetAttachmentBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Unregisters with the same hashed names as RegisterHandlers, and calls the base after
            // its own handlers rather than before.
            msgMgr.UnRegisterHandler("OnSMUICloseBtn".StringToHash(), OnUICloseBtn);
            msgMgr.UnRegisterHandler("OnSMUIRemoveBtn".StringToHash(), OnUIRemoveBtn);
            msgMgr.UnRegisterHandler("OnSMUIFavoriteBtn".StringToHash(), OnUIFavoriteBtn);
            msgMgr.UnRegisterHandler("OnSMUIGetAttachmentBtn".StringToHash(), OnUIGetAttachmentBtn);
            base.UnRegisterHandlers(msgMgr);
        }

        public override void Active()
        {
            base.Active();
            if (mailItem != null)
                CallWapperFunction("SetData", mailItem);
        }

        private void OnUICloseBtn(GUIMsg a)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }

        /// <summary>
        /// Opens the shared confirm dialog and subscribes OnConfirmRemoval to its
        /// confirm event, so the answer arrives later as a bool.
        /// </summary>
        private void OnUIRemoveBtn(GUIMsg a)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.COMMON_DIALOG_FRAME);
            CommonDialogFrame.m_Instance.m_ConfirmDialogStr = App.Multilanguage.GetMutiText("text_621");
            CommonDialogFrame.m_Instance.label3Str = App.Multilanguage.GetMutiText("text_13");
            CommonDialogFrame.m_Instance.cancelBtnShowed = true;
            CommonDialogFrame.m_Instance.OnDialogConfirm += OnConfirmRemoval;
        }

        private void OnConfirmRemoval(bool ok)
        {
            if (ok)
            {
                Logger.Log("Mail removal confirmed.");
                var list = new List<long>();
                list.Add(mailItem.ID);
                // A saved mail, or one opened from the box, is removed by sending a favorite
                // request with false; any other mail gets a real delete request.
                if (mailItem.HasSaved || isInBox)
                {
                    HttpMailSender.SendSetFavoriteRequest(list, false, (pbMsg) =>
                    {
                        if (pbMsg != null)
                        {
                            Logger.Log("Mail #" + this.mailItem.ID + " remove response callback invoked.");
                            MailController.Instance.TriggerChangeEvent();
                        }
                        // Runs whether or not a response came back, so the mail UI frame closes
                        // even when pbMsg is null, while the change event fires only on a reply.
                        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIL_UI_FRAME, false);
                    });
                }
                else
                {
                    HttpMailSender.SendMailDeleteRequest(list, (pbMsg) =>
                    {
                        if (pbMsg != null)
                        {
                            Logger.Log("Mail #" + this.mailItem.ID + " remove response callback invoked.");
                            MailController.Instance.TriggerChangeEvent();
                        }
                        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIL_UI_FRAME, false);
                    });
                }
            }
            else
            {
                Logger.Log("Mail removal canceled.");
            }
            // Closes the dialog for both answers right away, before either request's callback has
            // run.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
        }

        private void OnUIFavoriteBtn(GUIMsg a)
        {
            //如果已經是加星狀態，則無需進行任何操作
            if (!mailItem.HasSaved)
            {
                OnConfirmFavorite(true);
            }
        }

        private void OnConfirmFavorite(bool ok)
        {
            if (ok)
            {
                // OnUIFavoriteBtn only gets here when HasSaved is false, so the flag sent is
                // !false, that is true: this path can only add the star.
                HttpMailSender.SendSetFavoriteRequest(new List<long>() { mailItem.ID }, !mailItem.HasSaved, (pbMsg) =>
                {
                    if (pbMsg != null)
                    {
                        Logger.Log("Mail #" + this.mailItem.ID + " set favorite response callback invoked.");
                        MailController.Instance.TriggerChangeEvent();
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_870"));
                        // RefreshUI is asked of the view only when pbMsg is not null, so a null
                        // reply leaves the shown state as it was.
                        this.CallWapperFunction("RefreshUI");
                    }
                });

            }
            else
            {
                Logger.Log("Mail set/unset favorite canceled.");
            }
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
        }

        private void OnUIGetAttachmentBtn(GUIMsg a)
        {
            // An empty attachment list sends no request and shows a toast instead.
            if (mailItem.Attachments.Count > 0)
            {
                HttpMailSender.SendGetPropertyRequest(mailItem.ID, (a1) => 
                {
                    if (a1 != null)
                    {
                        // On a reply the mail frame is closed and the change event raised, then
                        // the reward frame gets its rewardViews before it is activated.
                        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIL_UI_FRAME, false);
                        MailController.Instance.TriggerChangeEvent();
                        var frame = (ReceiveRewardFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME);
                        // Each attachment is converted with ToViewReward, in the mail's order,
                        // into a new list assigned to the reward frame.
                        frame.rewardViews = mailItem.Attachments.Select(q=>q.ToViewReward()).ToList();
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.RECEIVE_REWARD_FRAME);
                        App.Sound.Play(AudioResources.reward);
                    }
                });

            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_646"));
            }
        }
    }
}
