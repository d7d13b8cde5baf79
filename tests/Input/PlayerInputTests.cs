using System;
using System.IO;
using System.Text.Json.Nodes;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Input
{
    // The player's taps and drags as the host plays them: the engine stand-in's pointer, InputMgr's
    // actions, and the city's operation raycasting its buildings.
    [Collection("Engine")]
    public class PlayerInputTests : IDisposable
    {
        const string House = "GlobalPanel/house.prefab(Clone)";

        readonly ClientSession client;
        readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;

        public PlayerInputTests()
        {
            Program.PlaceScene();
            // No hero at home wanders in front of the buildings and takes a tap meant for them.
            client = new ClientSession(ClientSession.ServerData(data => data["city"]["heroes"] = new JsonArray()), inCity: true);
            Console.SetOut(serverLog);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client.Dispose();
        }

        static void Play(string line)
        {
            foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
        }

        static LogicObj TheHouse => App.CurGame.LogicSceneMgr.GetObjByServerId(1);

        [Fact]
        public void ATapOnABuildingSelectsItAndOpensItsMenu()
        {
            Play("tap " + House);
            EngineLoop.Run(1);

            Assert.Same(TheHouse, (App.CurGame.LogicSceneMgr.OperationMgr as BuildingOperationMgr).SelectingBuilding);
            Assert.True(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BUILDING_MENU_SELECT_FRAME));

            // A second tap on it, not so soon that it makes a double click, puts it down again.
            EngineLoop.Run(15);
            Play("tap " + House);
            Assert.Null((App.CurGame.LogicSceneMgr.OperationMgr as BuildingOperationMgr).SelectingBuilding);
        }

        [Fact]
        public void DraggingTheSelectedBuildingMovesItAndTheNextRequestCarriesTheMove()
        {
            var buildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            Play("tap " + House);
            Play("drag " + House + " -18.5 18.5");

            // Whole cells: the house lands on (-18, 18), and the player's city says so.
            Assert.Equal(new Vector3(-18, 0, 18), TheHouse.GameObj.transform.position);
            Assert.Equal(-18f, buildings.GetBuildingDataById(1).centerX);
            Assert.Equal(18f, buildings.GetBuildingDataById(1).centerY);

            HttpGeneralSender.SendSyncRequest();
            client.RunUntil(() => serverLog.ToString().Contains("GameServer: MoveBuilding"));
            Assert.Empty(buildings.buildingNetDataList);
        }

        [Fact]
        public void DraggingOffTheSelectedBuildingLeavesItWhereItStands()
        {
            Play("tap " + House);
            Play("drag GlobalPanel/altar.prefab(Clone) -18.5 18.5");

            Assert.Equal(Vector3.zero, TheHouse.GameObj.transform.position);
        }
    }
}
