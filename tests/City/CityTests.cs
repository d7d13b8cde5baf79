using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using LittleEmpire2;
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using VALRORIO;
using VALRORIO.Data;
using VALRORIO.Highlord;
using Tests.Support;
using Xunit;

namespace Tests.City
{
    // The client as GameApp starts it, logged in to the stand-in server the way a player logs in,
    // which brings it through the loading state into the city. The player's city is the
    // stand-in's, with a second house, a battle time limit and, for a new player, the first guide
    // still to do.
    [Collection("Engine")]
    public class CityTests : IDisposable
    {
        const int Soldier = 21000001, Hero = 20000001, House = 10000001, FirstGuide = 1;

        // The city scene's camera looks down on the ground from above: its place is the scene's,
        // which is not written.
        readonly Transform sceneCamera = Place(GameObject.Find("Main Camera").transform, new Vector3(0, 30, -30), Quaternion.Euler(45, 0, 0));
        readonly ClientSession client = new ClientSession(ClientSession.ServerData(data =>
        {
            data["conf"]["globalConf"]["battleFightTime"] = 90;
            JsonNode city = data["city"];
            city["buildings"].AsArray().Add(new JsonObject { ["key"] = 3, ["type"] = House, ["centerX"] = -10, ["centerY"] = 10, ["level"] = 1 });
            city["userGuide"] = new JsonObject { ["guideGid"] = FirstGuide, ["status"] = "PBGuideStatusDoing" };
        }), inCity: true);
        readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;

        public CityTests()
        {
            // The stand-in writes each action it answers on the console: that is where a test sees
            // what the client sent.
            Console.SetOut(serverLog);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client.Dispose();
        }

        static Transform Place(Transform t, Vector3 position, Quaternion rotation)
        {
            t.position = position;
            t.rotation = rotation;
            return t;
        }

        static LogicObj Building(long key)
        {
            return App.CurGame.LogicSceneMgr.GetObjByServerId(key);
        }

        [Fact]
        public void EnteringTheCityShowsThePlayersBuildingsWhereTheyStand()
        {
            var buildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            var shown = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.RES);

            // The stand-in's house, hero altar, tavern, arena, artifact building, forge and gem house, a
            // building of each kind the city's operations act on, and the test's second house.
            Assert.Equal(14, buildings.Buildings.Count);
            Assert.Equal(14, shown.Count);
            foreach (var data in buildings.Buildings)
            {
                LogicObj building = Building(data.key);
                var comp = building.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                Assert.Same(data, comp.ServerBuilding);
                Assert.Equal(data.type, comp.Conf.gId);
                Assert.Equal(new Vector3(data.centerX, 0, data.centerY), building.GameObj.transform.position);
                Assert.Equal(data.type == House ? 4 : 3, comp.width);
            }
        }

        [Fact]
        public void MovingABuildingChangesThePlayersCityAndSendsTheMove()
        {
            var state = App.CurGame.GameStateMgr.CurrentState as BuildingState;
            var buildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            LogicObj house = Building(1);
            state.ToTranslateOperation(house);

            // The drag InputMgr makes of the pointer, given straight to the listener the operation
            // registered with it.
            Vector3 screen = App.CurGame.LogicSceneMgr.GameCamera.camera.WorldToScreenPoint(new Vector3(-18.5f, 0, 18.5f));
            var drag = new IA_OnePointDrag { Position = new Vector2(screen.x, screen.y) };
            App.CurGame.LogicSceneMgr.OperationMgr.InputActionListener.LeftInputAction(drag);

            // Whole cells: the house lands on (-18, 18), and the player's city says so.
            Assert.Equal(new Vector3(-18, 0, 18), house.GameObj.transform.position);
            Assert.Equal(-18f, buildings.GetBuildingDataById(1).centerX);
            Assert.Equal(18f, buildings.GetBuildingDataById(1).centerY);

            // Saved from the city frame's button; the move goes out before the next request (here
            // the net data system's sync).
            App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(new GUIMsg("TransformSaveMsg"));
            Assert.Same(state, App.CurGame.GameStateMgr.CurrentState);
            HttpGeneralSender.SendSyncRequest();
            client.RunUntil(() => serverLog.ToString().Contains("GameServer: MoveBuilding"));
            Assert.Empty(buildings.buildingNetDataList);
        }

        [Fact]
        public void ABattleReportRunsTheEngineInTheBattleSceneToItsResult()
        {
            // A report as the server keeps one: the playback of a fight between two of the
            // configuration's armies.
            var fought = new BattleManager(0.62f, 6, 7, 2, 0, 0);
            BattleResult expected = fought.FightToEnd(Army((Soldier, 0, 1), (Soldier, 0, 2), (Soldier, 1, 2), (Hero, 2, 3)), Army((Soldier, 0, 1)), BattleMode.PVE);
            DataSysPlayBackData.battleReportFightData = PlaybackUtils.Encode(fought.GetPlayback());

            Battle3DState.EnterBattle(Battle3DState.EBattleType.eBattleReport, false, false);
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is Battle3DState);
            var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            client.RunUntil(() => state.GetCurrentBattleManager().isFinished, 30);

            BattleManager engine = state.GetCurrentBattleManager();
            Assert.True(expected.isVictory);
            Assert.Equal(expected.result, engine.battleResult.result);
            Assert.Equal(fought.frameCount, engine.frameCount);
        }

        [Fact]
        public void ANewPlayersFirstGuideStartsInTheCity()
        {
            var guides = App.CurGame.NewbieGuideManager;

            Assert.True(guides.IsGuiding);
            Assert.Equal(FirstGuide, guides.CurrentGuideId);
            Assert.Equal(0, guides.CurrentStep);
            Assert.Same(guides.AllGuides[FirstGuide][0], guides.CurrentGuide);
            Assert.True(guides.IsGuideInCurrentState);
        }

        static ArmyInfo Army(params (int type, int x, int y)[] warriors)
        {
            var army = new ArmyInfo(500, null, new int[0]);
            foreach (var w in warriors)
            {
                army.AddWarrior(WarriorInfo.Create(w.type, 0, 0, w.x, w.y));
            }
            return army;
        }
    }
}
