using System;
using System.IO;
using System.Linq;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using Tests.Support;
using Xunit;

namespace Tests.EndToEnd
{
    // The program as the host starts it: the stand-in server on 127.0.0.1, GameApp on the scene's
    // root object, the engine's frames. The client checks its version, its channel signs the
    // player in, it asks for the server list and opens the quick login; the start button there
    // (the player's one step) logs in and brings it into the city.
    [Collection("Engine")]
    public class EndToEndTests
    {
        [Fact]
        public void GameAppReachesTheCityWithThePlayersBuildingsAndTheConfiguration()
        {
            var log = new ConsoleLog();
            TextWriter console = Console.Out;
            Console.SetOut(log);
            try
            {
                using (var client = new ClientSession())
                {
                    Assert.IsType<BundleDownLoadState>(App.CurGame.GameStateMgr.CurrentState);
                    client.LogIn();

                    var user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                    var localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
                    Assert.IsType<BuildingState>(App.CurGame.GameStateMgr.CurrentState);
                    Assert.NotNull(DataSysUser.Token);
                    Assert.Equal(App.Http.AccessToken, DataSysUser.Token);
                    Assert.Equal(1, user.MainUser.userInfo.id);
                    Assert.Equal(10000001, user.MainUser.buildings[0].type);
                    Assert.Equal(user.MainUser.buildings.Count, App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.RES).Count);
                    Assert.Equal(1, App.CurGame.ConfigManager.PbConf.version);
                    Assert.Equal(1, localAccount.GetConfVersionID());
                    Assert.NotNull(App.CurGame.ConfigManager.GetBuildingConf(10000001));
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            // What the server answered, in order, and the client's own log of its states.
            string[] lines = log.ToString().Split('\n').Select(l => l.Trim()).ToArray();
            Assert.Equal(new[] { "GameServer: CheckVersion", "GameServer: GetServerList", "GameServer: Login" },
                lines.Where(l => l.StartsWith("GameServer: ")).Take(3));
            Assert.Equal(new[] { "BundleDownLoad", "Loading", "Login", "Loading", "Building" },
                lines.Where(l => l.EndsWith(" State Begin...")).Select(l => l.Split(' ')[0]));
        }

        // An account whose id passes 32 bits is kept as the last one logged in, and the quick login logs it in.
        [Fact]
        public void AnAccountWithAnIdPast32BitsLogsInThroughTheQuickLogin()
        {
            using (var client = new ClientSession(ClientSession.ServerData(data => data["city"]["userInfo"]["id"] = 5000000000L), inCity: true))
            {
                var localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
                Assert.Equal(5000000000L, localAccount.GetLastLoginedAccountID());
            }
        }

        // A login that brings a configuration over the one kept on the device serves the rows it changed.
        [Fact]
        public void AConfigurationLoadedOverAnotherServesItsChangedRows()
        {
            using (var client = new ClientSession(inCity: true))
            {
                var serializer = new ConfigSerializer();
                var stream = new MemoryStream();
                serializer.Serialize(stream, App.CurGame.ConfigManager.PbConf);
                stream.Position = 0;
                var newer = (PBConf)serializer.Deserialize(stream, null, typeof(PBConf));
                newer.storeItems[0].showOrder = 9;
                App.CurGame.ConfigManager.InitGameConfig(newer);
                Assert.Equal(9, App.CurGame.ConfigManager.GetStoreItemConf(newer.storeItems[0].itemGid).showOrder);
            }
        }
    }
}
