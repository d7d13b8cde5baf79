using System.Linq;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;
using Xunit;

namespace Tests.Social
{
    // The mailbox from the main screen's button: the stand-in names three mails at login (a
    // system mail with gold, a friend's mail and a report of the player's attack), which the
    // client downloads.
    [Collection("Engine")]
    public class MailTests : PlayerSession
    {
        // Once the mails the login named have come (or were kept from an earlier login).
        void OpenMailbox()
        {
            client.RunUntil(() => MailController.Instance.SentItems.Count > 0);
            Play("ButtonMailMsg");
        }

        // The reply to the last mail request served is in: its mails were added.
        void Answered()
        {
            client.RunUntil(() => Log.IndexOf("Add or update mail", Log.LastIndexOf("GameServer: MailOperation")) >= 0);
        }

        void OpenFriendsMail()
        {
            OpenMailbox();
            client.RunUntil(() => IsShown("Mail2UI(Clone)/Player/Scroll/Grid/MailRow(Clone)"));
            Play("click Mail2UI(Clone)/Player/Scroll/Grid/MailRow(Clone)");
            client.RunUntil(() => IsShown("MailContentUI(Clone)/RemoveButton"));
        }

        [Fact]
        public void AMailIsListedReadAndItsAttachmentClaimedOnce()
        {
            OpenMailbox();
            client.RunUntil(() => IsShown("Mail2UI(Clone)/System/Scroll/Grid/MailRow(Clone)"));
            Assert.Equal("Welcome", Text(GUIFrameID.MAIL_UI_FRAME, "System/Scroll/Grid/MailRow(Clone)/TitleLabel"));

            // Read: the mail's screen shows it, and a second later the server is told.
            Play("click Mail2UI(Clone)/System/Scroll/Grid/MailRow(Clone)");
            Sent("MailOperation", done: () => Text(GUIFrameID.SYS_MAIL_CONTENT_FRAME, "TitleLabel") == "Welcome");
            Answered();

            Play("OnSMUIGetAttachmentBtn");
            Sent("MailOperation", done: () => App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.RECEIVE_REWARD_FRAME) && !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.MAIL_UI_FRAME));
            var reward = (App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.RECEIVE_REWARD_FRAME) as ReceiveRewardFrame).rewardViews[0];
            Assert.Equal((98000001, 500), (reward.type, reward.count));
            Answered();

            // The friend's mail, unread, is marked read a second after it opens: the claim's
            // callback has run once and runs no more.
            Play("OnReceiveRewardCloseBtn", "ButtonMailMsg");
            client.RunUntil(() => IsShown("Mail2UI(Clone)/Player/Scroll/Grid/MailRow(Clone)"));
            Play("click Mail2UI(Clone)/Player/Scroll/Grid/MailRow(Clone)");
            Sent("MailOperation");
            EngineLoop.Run(10);
            Assert.False(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.RECEIVE_REWARD_FRAME));
            Assert.True(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.MAIL_UI_FRAME));
        }

        [Fact]
        public void AFriendsMailIsAnsweredWithWhatThePlayerTypes()
        {
            OpenFriendsMail();
            Assert.Equal("Hello", Text(GUIFrameID.PLAYER_MAIL_CONTENT_FRAME, "TitleLabel"));

            Play("OnUIReplyBtn");
            client.RunUntil(() => IsShown("MailCompose2UI(Clone)/SendButton"));
            Assert.Equal("Friend", Text(GUIFrameID.MAIL_COMPOSE_FRAME, "ReceiverLabel"));
            Play("type MailCompose2UI(Clone)/TitleInput Re: Hello", "type MailCompose2UI(Clone)/ContentInput On my way.", "OnUISendBtn");
            Sent("SendMail", done: () => Log.Contains("Mail sent successfully."));
            Assert.Contains("Send mail, ID: 2, title: Re: Hello, content: On my way.", Log);
        }

        [Fact]
        public void AMailIsDeletedOnceThePlayerConfirms()
        {
            OpenFriendsMail();
            Play("OnUIRemoveBtn");
            client.RunUntil(() => IsShown("CommonDialogUI(Clone)/Btn1/SureButton"));
            Play("CommonDialogSure");
            Sent("MailOperation", done: () => !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.PLAYER_MAIL_CONTENT_FRAME));
            Assert.Contains("Send Delete Request w/ IDs: 2", Log);
        }

        [Fact]
        public void AFavouriteMailsRemovalWaitsForThePlayersConfirmation()
        {
            OpenMailbox();
            client.RunUntil(() => IsShown("Mail2UI(Clone)/System/Scroll/Grid/MailRow(Clone)"));
            Play("click Mail2UI(Clone)/System/Scroll/Grid/MailRow(Clone)");
            Sent("MailOperation");
            // The confirmation asked for once and cancelled, then the mail made a favourite, which closes it again.
            Play("OnSMUIRemoveBtn");
            client.RunUntil(() => IsShown("CommonDialogUI(Clone)/Btn1/SureButton"));
            Play("CommonDialogCancel");
            client.RunUntil(() => !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.COMMON_DIALOG_FRAME));
            Play("OnSMUIFavoriteBtn");
            Sent("MailOperation");

            Play("OnSMUIRemoveBtn");
            client.RunUntil(() => IsShown("CommonDialogUI(Clone)/Btn1/SureButton"));
            EngineLoop.Run(10);
            Assert.True(IsShown("CommonDialogUI(Clone)/Btn1/SureButton"));
        }

        [Fact]
        public void AReportIsListedAndOpensItsScreen()
        {
            OpenMailbox();
            client.RunUntil(() => IsShown("Mail2UI(Clone)/Attacks/Scroll/Grid/ReportRow(Clone)"));
            Assert.True(ActiveSelf(GUIFrameID.MAIL_UI_FRAME, "Attacks/Scroll/Grid/ReportRow(Clone)/VictoryLabel"));

            Play("click Mail2UI(Clone)/Attacks/Scroll/Grid/ReportRow(Clone)");
            client.RunUntil(() => App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_REPORT_FRAME));
            var report = (App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_REPORT_FRAME) as BattleReportFrame).reportItem;
            Assert.Same(MailController.Instance.SentItems[0], report);
            Assert.Equal("Raider", report.OppoUserName_);
        }

        [Fact]
        public void ADefenceReportsFormationIsTheArmyItListsOnTheRight()
        {
            // As for a grab-lost report: the right-hand army data, whose hero the stand-in's
            // report gives as 20000001.
            OpenMailbox();
            client.RunUntil(() => IsShown("Mail2UI(Clone)/Defences/Scroll/Grid/ReportRow(Clone)"));
            Play("click Mail2UI(Clone)/Defences/Scroll/Grid/ReportRow(Clone)");
            client.RunUntil(() => App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_REPORT_FRAME));
            Play("click BattleReportUI(Clone)/ViewBattle");
            client.RunUntil(() => App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.HERO_TO_BATTLE_FRAME));
            Assert.Equal(new[] { 20000001 }, HeroToBattleFrame.Inst.heroList.Select(h => h.gid));
        }
    }
}
