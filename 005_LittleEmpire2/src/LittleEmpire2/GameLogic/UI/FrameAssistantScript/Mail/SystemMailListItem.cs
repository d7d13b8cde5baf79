/*
 * Fills one row of a mail list from a MailItem and opens the matching content frame when the row
 * is clicked. SetData stores the item, and IsSystemMail and OnClick both read it later, so SetData
 * must run before either. Read state picks both the envelope sprite and the row's own background
 * sprite, and for non-system mail a sender avatar may replace the envelope. Clicking an unread
 * mail sends a mark-as-read request for that one ID, then activates either the system or the
 * player content frame and sets that frame's mailItem to this row's item.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
    public class SystemMailListItem : MonoBehaviour
    {
        public UISprite MainIcon;
        public UISprite AttachmentIcon;
        public UISprite FavoriteIcon;

        public UILabel SenderLabel;
        public UILabel TitleLabel;
        public UILabel DateTimeLabel;

        MailItem mailItem;

        public bool IsSystemMail
        {
            get
            {
                return mailItem.MailCategory == MailCategory.SystemMail;
            }
        }

        void Start()
        {

        }

        public void SetData(MailItem data)
        {
            mailItem = data;

            {
                // The envelope is chosen from read state first; for non-system mail the avatar
                // below may overwrite it.
                UISprite icon = MainIcon.GetComponent<UISprite>();

                icon.spriteName = data.IsRead == true ? "icon_mail_read" : "icon_mail_unread";
                icon.MarkAsChanged();
            }

            if (!IsSystemMail)
            {
                string iconName = App.CurGame.ConfigManager.GetAvatarIconName(data.SenderAvatarID);
                // A null avatar name leaves the read or unread envelope in place.
                if (iconName != null)
                {
                    this.MainIcon.spriteName = iconName;
                }
            }

            AttachmentIcon.gameObject.SetActive(data.Attachments.Count > 0);
            FavoriteIcon.gameObject.SetActive(data.HasSaved);
            TitleLabel.text = data.Title;
            SenderLabel.text = data.Sender;
            DateTimeLabel.text = SysUtil.ToStandardDateTimeString(data.SendTime);

            {
                // This sprite sits on the row's own GameObject, not on MainIcon: read rows get
                // "panel_Press" and unread rows get "panel_selected".
                UISprite icon = this.GetComponent<UISprite>();

                icon.spriteName = data.IsRead == true ? "panel_Press" : "panel_selected";
                icon.MarkAsChanged();
            }
        }

        // Update is called once per frame
        void Update()
        {

        }

        void OnClick()
        {
            List<long> mailUID = new List<long>();
            mailUID.Add(mailItem.ID);

            // Only unread mail sends the request, and this method does not set mailItem.IsRead
            // itself, so the row's sprites change only when SetData runs again.
            if(!mailItem.IsRead)
                HttpMailSender.SendMarkAsReadRequest(mailUID);

            if (IsSystemMail)
            {
                Logger.Log("Initiating SysMailContentFrame.");
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.SYS_MAIL_CONTENT_FRAME);

                // The frame is fetched after Active and cast to the type expected for this ID; its
                // mailItem is assigned only after activation.
                SysMailContentFrame locFrame = (SysMailContentFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SYS_MAIL_CONTENT_FRAME);
                locFrame.mailItem = mailItem;
            }
            else
            {
                Logger.Log("Initiating PlayerMailContentFrame.");
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.PLAYER_MAIL_CONTENT_FRAME);

                PlayerMailContentFrame locFrame = (PlayerMailContentFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.PLAYER_MAIL_CONTENT_FRAME);
                locFrame.mailItem = mailItem;
            }
        }
    }
}
