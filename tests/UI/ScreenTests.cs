using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using Xunit;

namespace Tests.UI
{
    // The screens of a player in the city: GameApp started on the engine's frames, logged in to the
    // stand-in server as a player logs in. Screens open and close through GUIFrameMgr as the city's
    // buttons open them; their prefabs are blank, so a test puts on one what the prefab carries.
    [Collection("Engine")]
    public class ScreenTests : IDisposable
    {
        readonly GameServer server;
        readonly GameObject root;
        readonly GUIFrameMgr frames;

        public ScreenTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/api/";
            probe.Stop();
            server = new GameServer(new Uri(url).Port, Path.Combine(AppContext.BaseDirectory, "GameServer.json"));
            server.Start();
            PlayerPrefs.SetString("GameServerURL", url);
            PlayerPrefs.SetString("SSOServerURL", url);
            Application.dataPath = Path.Combine(Path.GetTempPath(), "ui-" + Guid.NewGuid().ToString("N"), "Data");
            root = new GameObject("GameApp");
            root.AddComponent<GameApp>();
            RunUntil(() => App.CurGame.GameStateMgr.CurrentState is LoginState);
            Http_Login_Sender.SendNewUserGetServerListRequest();
            RunUntil(() => (App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount).m_serverInfoList.Count > 0);
            Http_Login_Sender.SendLoginRequestByLocalData();
            RunUntil(() => App.CurGame.GameStateMgr.CurrentState is BuildingState);
            frames = App.CurGame.GUIFrameMgr;
        }

        public void Dispose()
        {
            App.Destroy();
            UnityEngine.Object.DestroyImmediate(root);
            server.Stop();
        }

        static void RunUntil(Func<bool> done)
        {
            for (int i = 0; i < 1000 && !done(); i++)
            {
                EngineLoop.Run(1);
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        /// <summary>The prefab's part: its wrapper, with a widget under the root for each field.</summary>
        static T PutWrapper<T>(GUIFrame frame) where T : MonoBehaviour
        {
            T wrapper = frame.rootObject.AddComponent<T>();
            foreach (FieldInfo field in typeof(T).GetFields())
            {
                var widget = new GameObject(field.Name);
                widget.transform.parent = frame.rootObject.transform;
                field.SetValue(wrapper, field.FieldType == typeof(GameObject) ? widget : (object)widget.AddComponent(field.FieldType));
            }
            return wrapper;
        }

        [Fact]
        public void TheProfileOpensOnActiveAndItsWrapperShowsThePlayer()
        {
            frames.Active(GUIFrameID.PLAYER_INFO_FRAME);
            GUIFrame profile = frames.GetFrame(GUIFrameID.PLAYER_INFO_FRAME);
            var wrapper = PutWrapper<PlayerInfoFrameWrapper>(profile);
            EngineLoop.Run(2);

            Assert.True(profile.isActived);
            Assert.True(profile.rootObject.activeInHierarchy);
            // The stand-in server's player.
            Assert.Equal("Player", wrapper.NickName.text);
        }

        [Fact]
        public void TheDialogsOkButtonReachesTheDialogAndItsCaller()
        {
            bool? answer = null;
            UICommon.ShowCommonDlg("?", ok => answer = ok);
            EngineLoop.Run(1);
            GUIFrame dialog = frames.GetFrame(GUIFrameID.COMMON_DIALOG_FRAME);
            Assert.True(dialog.isActived);

            // The OK button as the dialog's prefab carries it; NGUI tells a pressed button OnClick.
            var ok = new GameObject("Sure");
            ok.transform.parent = dialog.rootObject.transform;
            ok.AddComponent<QuickIntMessage>().MsgName = "CommonDialogSure";
            ok.SendMessage("OnClick");

            Assert.True(answer);
        }

        [Fact]
        public void DeActiveClosesTheScreen()
        {
            frames.Active(GUIFrameID.PLAYER_INFO_FRAME);
            EngineLoop.Run(1);
            GUIFrame profile = frames.GetFrame(GUIFrameID.PLAYER_INFO_FRAME);

            frames.DeActive(GUIFrameID.PLAYER_INFO_FRAME);
            RunUntil(() => !frames.IsActive(GUIFrameID.PLAYER_INFO_FRAME));

            Assert.False(profile.isActived);
            Assert.False(profile.rootObject.activeSelf);
        }
    }
}
