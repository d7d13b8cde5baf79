using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;
using Xunit;

namespace Tests.Network
{
    // The client as GameApp starts it, with both server settings pointed at the stand-in server on
    // a free port of 127.0.0.1; the engine's frames carry the requests and replies.
    [Collection("Engine")]
    public class NetworkTests : IDisposable
    {
        readonly GameServer server;
        readonly GameObject root;

        public NetworkTests()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new GameServer(port, Path.Combine(AppContext.BaseDirectory, "GameServer.json"));
            server.Start();
            PlayerPrefs.SetString("GameServerURL", "http://127.0.0.1:" + port + "/api/");
            PlayerPrefs.SetString("SSOServerURL", "http://127.0.0.1:" + port + "/api/");
            // A fresh folder for the local account records and the saved configuration.
            Application.dataPath = Path.Combine(Path.GetTempPath(), "net-" + Guid.NewGuid().ToString("N"), "Data");
            root = new GameObject("GameApp");
            root.AddComponent<GameApp>();
            RunUntil(() => App.CurGame.GameStateMgr.CurrentState is LoginState);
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

        [Fact]
        public void LoginBringsTheTokenTheCityAndTheConfigurationIntoTheClient()
        {
            var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            Http_Login_Sender.SendNewUserGetServerListRequest();
            RunUntil(() => localAccount.m_serverInfoList.Count > 0);

            DataSysUser.Token = null;
            Http_Login_Sender.SendLoginRequestByLocalData();
            RunUntil(() => DataSysUser.Token != null);

            Assert.Equal(App.Http.AccessToken, DataSysUser.Token);
            Assert.Equal(1, user.MainUser.userInfo.id);
            Assert.Equal(10000001, user.MainUser.buildings[0].type);
            Assert.Equal(1, App.CurGame.ConfigManager.PbConf.version);
            Assert.Equal(1, localAccount.GetConfVersionID());
            Assert.NotNull(App.CurGame.ConfigManager.GetBuildingConf(10000001));
        }

        [Fact]
        public void AReplyReachesTheHandlerItsActionRegisters()
        {
            PBBaseMessage reply = null;
            HttpMailSender.SendMailDeleteRequest(new List<long> { 7 }, m => reply = m);
            RunUntil(() => reply != null);
            Assert.Equal(PBBaseMessage.Action.MailOperation, reply.action);
            Assert.True(reply.mailOperation.commonResponse.success);
        }
    }
}
