using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;
using Xunit;

namespace Tests.Core
{
    [Collection("Engine")]
    public class GameStartTests
    {
        // The scene's root object wakes GameApp, which creates App and Game: the first state is
        // the bundle step, and its version check is the request the net data system keeps (it goes
        // out on the next frame).
        [Fact]
        public void GameAppEntersTheBundleStateAndQueuesTheVersionCheck()
        {
            var root = new GameObject("GameApp");
            root.AddComponent<GameApp>();
            try
            {
                Assert.IsType<BundleDownLoadState>(App.CurGame.GameStateMgr.CurrentState);
                Assert.Equal(PBBaseMessage.Action.CheckVersion, DataSysNet.instance.httpMsg.Content.action);
            }
            finally
            {
                App.Destroy();
                Object.DestroyImmediate(root);
            }
        }
    }
}
