/*
 * Renders one row of a mail or report list and handles clicks on it. Each SetData overload stores
 * one data object and clears the other, and RefreshUI draws whichever one is set. On an NGUI click
 * the row marks an unread item as read by HTTP request and opens the matching content frame,
 * giving it the item. Mails are marked after a one-second delay through Invoke, while reports are
 * marked at once. itemType is set by the list controllers and is passed to the system-mail and
 * battle-report frames as the favorites flag.
 */
using System.Collections.Generic;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;

public class MailListItem : MonoBehaviour
{
    /// <summary>
    /// Set by the list controllers and read only in the click handlers.
    /// </summary>
    public ItemType itemType;

    public UISprite MailIcon;
    public UISprite AttachmentIcon;
    public UISprite StarIcon;
    public UISprite AvatarIcon;
    public UILabel TitleLabel;
    public UILabel FromTextLabel;
    public UILabel FromLabel;
    public UILabel VictoryLabel;
    public UILabel LoseLabel;
    public UILabel DateTimeLabel;

    /// <summary>
    /// At most one of mailItem and reportItem is non-null after either SetData overload.
    /// </summary>
    private MailItem mailItem;
    private ReportItem reportItem;

    /// <summary>
    /// IDs waiting for the delayed MarkAsRead; null means no request is pending.
    /// </summary>
    List<long> idsToMarkAsRead;

    public bool IsMail
    {
        // Also true when neither item is set, which is why RefreshUI checks for null data first.
        get { return this.reportItem == null;}
    }
    
    public void SetData(MailItem item)
    {
        this.mailItem = item;
        this.reportItem = null;
        RefreshUI();
    }

    public void SetData(ReportItem item)
    {
        this.reportItem = item;
        this.mailItem = null;
        RefreshUI();
    }

    public void RefreshUI()
    {
        if (this.mailItem == null && this.reportItem == null)
        {
            Logger.LogWarning("Refresh mail list item with null data.");
        }
        else if (IsMail)
        {
            MailIcon.spriteName = mailItem.IsRead ? "icon_email_4" : "icon_email_2";
            AttachmentIcon.gameObject.SetActive(mailItem.Attachments.Count > 0);
            StarIcon.gameObject.SetActive(mailItem.HasSaved);
            TitleLabel.text = mailItem.Title;
            FromTextLabel.gameObject.SetActive(true);
            // A SenderID of -1 shows the localized text for key text_499 instead of the sender
            // name.
            FromLabel.text = mailItem.SenderID == -1L ? App.Multilanguage.GetMutiText("text_499") : mailItem.Sender;
            DateTimeLabel.text = LittleEmpire2.Base.Util.SysUtil.ToStandardDateTimeString(mailItem.SendTime);
            VictoryLabel.gameObject.SetActive(false);
            LoseLabel.gameObject.SetActive(false);
        }
        else
        {
            TitleLabel.text = reportItem.DisplayText;
            StarIcon.gameObject.SetActive(reportItem.HasSaved);
            MailIcon.spriteName = reportItem.HasRead ? "icon_email_4" : "icon_email_2";
            AttachmentIcon.gameObject.SetActive(false);
            // Report rows hide the "from" caption and clear the sender text that an earlier mail
            // may have left on this row.
            FromTextLabel.gameObject.SetActive(false);
            FromLabel.text = string.Empty;
            DateTimeLabel.text = LittleEmpire2.Base.Util.SysUtil.ToStandardDateTimeString(reportItem.BattleTime_);
            // Exactly one of the victory and lose labels is shown, based on IsWin_.
            VictoryLabel.gameObject.SetActive(reportItem.IsWin_);
            LoseLabel.gameObject.SetActive(!reportItem.IsWin_);
        }
    }

    /// <summary>
    /// NGUI sends OnClick to this component when the row's collider is clicked.
    /// </summary>
    void OnClick()
    {
        if (IsMail)
        {
            OnMailClick();
        }
        else
        {
            OnReportClick();
        }
    }

    void OnMailClick()
    {
        if (!mailItem.IsRead)
        {
            idsToMarkAsRead = new List<long>();
            idsToMarkAsRead.Add(mailItem.ID);
            // Two clicks within the second schedule two calls, but only the first one sends,
            // because it sets the list to null.
            Invoke("MarkAsRead", 1f);
        }

        // The frame's fields are filled in before Active is called, so the frame has its data when
        // it is shown; player mail is given no favorites flag.
        if (mailItem.MailCategory == MailCategory.SystemMail)
        {
            var frame = (SysMailContentFrame)App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.SYS_MAIL_CONTENT_FRAME);
            frame.mailItem = mailItem;
            frame.isInBox = (itemType == ItemType.InFavoriteFolder);
            App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.SYS_MAIL_CONTENT_FRAME);
        }
        else if (mailItem.MailCategory == MailCategory.PlayerMail)
        {
            var frame = (PlayerMailContentFrame)App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.PLAYER_MAIL_CONTENT_FRAME);
            frame.mailItem = mailItem;
            App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.PLAYER_MAIL_CONTENT_FRAME);
        }
    }

    void MarkAsRead()
    {
        // A pending request is sent only once and then cleared.
        if (idsToMarkAsRead != null)
        {
            LittleEmpire2.GameLogic.HttpMsgSender.HttpMailSender.SendMarkAsReadRequest(idsToMarkAsRead);
            idsToMarkAsRead = null;
        }
    }

    void OnReportClick()
    {
        // Reports are marked read at once, without the delay used for mail.
        if (!reportItem.HasRead)
        {
            LittleEmpire2.GameLogic.HttpMsgSender.HttpMailSender.SendMarkAsReadRequest(new List<long> {reportItem.ID});
        }

        var frame = (BattleReportFrame) App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.BATTLE_REPORT_FRAME);
        frame.reportItem = reportItem;
        frame.IsFavorited = (itemType == ItemType.InFavoriteFolder);
        App.CurGame.GUIFrameMgr.Active(LittleEmpire2.GameLogic.UI.GUIFrameID.BATTLE_REPORT_FRAME);
    }

    /// <summary>
    /// Tells the content frames whether a row was opened from the favorites folder.
    /// </summary>
    public enum ItemType
    {
        NotInFavoriteFolder,
        InFavoriteFolder,
    }
}
