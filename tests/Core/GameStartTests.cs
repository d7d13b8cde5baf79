using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using ProtoBuf;
using UnityEngine;
using Xunit;

namespace Tests.Core
{
    [Collection("Engine")]
    public class GameStartTests
    {
        // The scene's root object wakes GameApp, which creates App and Game: the first state is the
        // bundle step, and the engine's next frames send its version check to the game server.
        [Fact]
        public void GameAppEntersTheBundleStateAndSendsTheVersionCheck()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/api/");
            server.Start();
            PlayerPrefs.SetString("GameServerURL", "http://127.0.0.1:" + port + "/api/");
            Task<HttpListenerContext> request = server.GetContextAsync();
            var root = new GameObject("GameApp");
            root.AddComponent<GameApp>();
            try
            {
                Assert.IsType<BundleDownLoadState>(App.CurGame.GameStateMgr.CurrentState);
                for (int i = 0; i < 500 && !request.IsCompleted; i++)
                {
                    EngineLoop.Run(1);
                    request.Wait(10);
                }
                Assert.True(request.IsCompleted);
                var sent = new DataModelSerializer().DeserializeItems<PBBaseMessage>(request.Result.Request.InputStream, PrefixStyle.Base128, 0).ToList();
                Assert.Equal(PBBaseMessage.Action.CheckVersion, sent[0].action);
            }
            finally
            {
                App.Destroy();
                UnityEngine.Object.DestroyImmediate(root);
                server.Close();
            }
        }
    }
}
