/*
 * Each test starts its own ClientSession, one at the login scene and the rest in the city. Tests
 * drive the screens through PlayerInput lines and engine frames, then read labels and sprites by
 * their scene paths. The console goes to a ConsoleLog from construction to Dispose, so a test can
 * look for the server's "GameServer: " lines. Dispose restores the console before the client is
 * torn down.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Views
{
    // The screens as their views build them, played through the host's input as a player types it:
    // the login's quick login and server list, the city's player info, change head and settings, the
    // common dialog and the server's notices.
    [Collection("Engine")]
    public class ViewTests : IDisposable
    {
        /// <summary>
        /// The client thread and the server thread both write here, which is why it is a locking
        /// ConsoleLog.
        /// </summary>
        readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;
        ClientSession client;

        public ViewTests()
        {
            Console.SetOut(serverLog);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            // client stays null if the test ends before creating one, or if the ClientSession
            // constructor threw, since that constructor cleans up after itself.
            client?.Dispose();
        }

        static void Play(string line)
        {
            // Each step the input yields gets one engine frame, so a line's clicks and messages
            // land over successive frames.
            foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
        }

        static string Label(string path)
        {
            // GameObject.Find returns only active objects, so a hidden or absent path throws here
            // instead of failing an assertion.
            return GameObject.Find(path).GetComponent<UILabel>().text;
        }

        static string Sprite(string path)
        {
            return GameObject.Find(path).GetComponent<UISprite>().spriteName;
        }

        static DataSysUser User => App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        [Fact]
        public void TheQuickLoginShowsTheServerListsNamesAndAServerPickedByItsRowIsLoggedInOn()
        {
            client = new ClientSession();
            // Without inCity the session stops at the login scene, which opens the quick login
            // frame by itself.
            client.RunUntil(() => App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME));
            EngineLoop.Run(2);
            // The stand-in server's list: its player and itself.
            Assert.Equal("Player", Label("AccountQuickLoginUI(Clone)/NameLabel"));
            Assert.Equal("127.0.0.1", Label("AccountQuickLoginUI(Clone)/ServerLabel"));

            Play("OpenServerList");
            // The rows get their data once shown.
            client.RunUntil(() => Label("ServerSelectUI(Clone)/List/Grid/item2/Server0/serName") == "127.0.0.1");
            // Rows 0 and 1 are the two headings; row 2 holds the one server.
            Play("click ServerSelectUI(Clone)/List/Grid/item2/Server0");
            EngineLoop.Run(2);
            // Picking the row marks the login as an old account on a switched server.
            Assert.Equal(UserLoginState.eLoginOldAccountWithSwitchedServer, DataSysLocalAccount.ms_UserLoginState);

            Play("QuickLogin");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is BuildingState);
            // The log has been captured since the constructor, so a Login line from any point of
            // the session counts.
            Assert.Contains("GameServer: Login", serverLog.ToString());
        }

        [Fact]
        public void ThePlayerInfoShowsThePlayerAndItsHeadChangesThePlayersIcon()
        {
            client = new ClientSession(inCity: true);
            Play("ButtonPlayerInfoMsg");
            EngineLoop.Run(2);
            Assert.Equal("Player", Label("PlayerInfoUI(Clone)/NickName"));
            // The label shows the stored level plus one, so a level of 0 reads "1".
            Assert.Equal((User.MainUser.level + 1).ToString(), Label("PlayerInfoUI(Clone)/Lv"));

            Play("ChangeHeadMsg");
            EngineLoop.Run(2);
            // The configuration's two icons.
            Transform heads = GameObject.Find("ChangeHeadUI(Clone)/Grid").transform;
            Assert.Equal(new[] { "head_1", "head_2" }, heads.Cast<Transform>().Select(head => head.GetComponent<HeadItem>().Icon.spriteName));
            // Index [1] is the second HeadItem, the head_2 icon. The icon asserted below is 2.
            Play("click ChangeHeadUI(Clone)/Grid/HeadItem(Clone)[1]");
            // This searches the whole log, not only the part since the click.
            client.RunUntil(() => serverLog.ToString().Contains("GameServer: ChangeIcon"));
            // The screen's close tween ends a frame after the click, and the screen goes at the next: the request
            // can reach the server before.
            EngineLoop.Run(5);
            Assert.Equal(2, User.MainUser.userInfo.icon);
            Assert.False(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.CHANGE_HEAD_FRAME));
        }

        [Fact]
        public void TheSettingsTurnMusicOffAndKeepItForTheNextOpening()
        {
            client = new ClientSession(inCity: true);
            Play("ButtonSettingMsg");
            EngineLoop.Run(2);
            Assert.Equal("icon_ok", Sprite("SettingUI(Clone)/MusicOpen"));

            Play("MusicCloseMsg");
            Play("CloseSettingMsg");
            // The flag is set back in memory. The check after reopening can then pass only if the
            // screen loads the saved setting instead of keeping this value.
            User._musicOpen = true;
            // The screen must be gone before it is opened again.
            client.RunUntil(() => !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SETTING_FRAME));
            Play("ButtonSettingMsg");
            EngineLoop.Run(2);

            // Read back from the settings file.
            Assert.False(User._musicOpen);
            // With music off, the check sprite moves to MusicClose and MusicOpen's sprite name is
            // empty.
            Assert.Equal("icon_ok", Sprite("SettingUI(Clone)/MusicClose"));
            Assert.Equal("", Sprite("SettingUI(Clone)/MusicOpen"));
        }

        [Fact]
        public void TheCommonDialogsCancelAnswersItsCaller()
        {
            client = new ClientSession(inCity: true);
            bool? answer = null;
            UICommon.ShowCommonDlg("?", ok => answer = ok);
            EngineLoop.Run(2);
            Assert.Equal("?", Label("CommonDialogUI(Clone)/Desc"));

            Play("CommonDialogCancel");
            EngineLoop.Run(2);
            // Assert.False also fails on null, so this checks the callback ran and received false.
            Assert.False(answer);
            Assert.False(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.COMMON_DIALOG_FRAME));
        }

        [Fact]
        public void TheServersNoticesShowInTheNoticeScreen()
        {
            client = new ClientSession(inCity: true);
            var notice = new PBViewNotification { title = "Maintenance", content = "At noon" };
            // The notice is shown with a direct call rather than a server response. The screen
            // builds one TempItem row for it.
            ServerNoticeFrame.Instance.ShowDescriptionDialog(new List<PBViewNotification> { notice });
            EngineLoop.Run(2);

            Assert.True(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SERVER_NOTICE_FRAME));
            Assert.Equal("Maintenance", Label("ServerNoticeUI(Clone)/Grid/TempItem(Clone)/Title"));
            Assert.Equal("At noon", Label("ServerNoticeUI(Clone)/Grid/TempItem(Clone)/Desc"));
        }
    }
}
