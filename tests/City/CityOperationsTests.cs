/*
 * Plays the city as a player would, through a ClientSession that has entered the city against
 * server data the constructor edits. Play turns each line into input steps through PlayerInput and
 * runs engine frames between them. Served waits until an action appears in the console log and a
 * reply has changed the player's data. The console is redirected only after the session is built,
 * so Sent counts just the actions sent during a test, and Dispose puts it back before disposing
 * the session.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.City
{
    // The city's operations as a player plays them in the stand-in's city: the player's lines go
    // through the host's input to the screens' views, the stand-in server's log shows what the client
    // sent, and its data file's replies change the player's city.
    [Collection("Engine")]
    public class CityOperationsTests : IDisposable
    {
        /// <summary>
        /// Server keys of buildings in the player's city. Created is the key the building made in
        /// the create test ends up with, and the last two are the barracks added in the
        /// constructor.
        /// </summary>
        const long Castle = 1, Barracks = 21, KnowledgeTree = 22, Warehouse = 23, Constructing = 24, Produced = 27, Created = 28,
            SecondBarracks = 31, ThirdBarracks = 32;
        /// <summary>
        /// Path of a row in the building list, clicked after a building type is chosen.
        /// </summary>
        const string Row = "click BuildingList(Clone)/Camera/Panel/BuildingBoard/panel_bgup/Panel/Grid/BuildingItem(Clone)";

        readonly ClientSession client;
        /// <summary>
        /// The StringWriter that takes the console once the constructor redirects it; Sent and
        /// Served search its text.
        /// </summary>
        readonly StringWriter serverLog = new ConsoleLog();
        /// <summary>
        /// The console in place when the test starts, put back by Dispose.
        /// </summary>
        readonly TextWriter console = Console.Out;

        public CityOperationsTests()
        {
            Program.PlaceScene();
            // No hero at home wanders in front of the buildings and takes a tap meant for them; past the first guide, which
            // holds the tavern's indicator.
            client = new ClientSession(ClientSession.ServerData(data =>
            {
                data["city"]["heroes"] = new JsonArray();
                data["city"]["userGuide"]["status"] = "PBGuideStatusFinish";
                // Two barracks more, behind the first in the city's list.
                foreach (long key in new[] { SecondBarracks, ThirdBarracks })
                    data["city"]["buildings"].AsArray().Add(new JsonObject { ["key"] = key, ["type"] = 10000008, ["centerX"] = key == SecondBarracks ? -4.5 : -16.5, ["centerY"] = 16.5, ["level"] = 0 });
            }), inCity: true);
            // Redirected only after the session is built, so actions sent while logging in are not
            // in the log.
            Console.SetOut(serverLog);
        }

        public void Dispose()
        {
            // The console goes back first, so whatever the session writes while disposing reaches
            // the real console.
            Console.SetOut(console);
            client.Dispose();
        }

        static DataSysUser User => App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        static LogicObj Get(long key) => App.CurGame.LogicSceneMgr.GetObjByServerId(key);

        /// <summary>
        /// If the key has no object, Get returns null and this throws rather than returning null.
        /// </summary>
        static SampleBuildingDataComp Data(long key) => Get(key).GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;

        /// <summary>
        /// A frame counts as shown only if the manager has it active and its root object is active
        /// in the hierarchy; tests that only need activation call IsActive alone.
        /// </summary>
        static bool Shown(int frameId) => App.CurGame.GUIFrameMgr.IsActive(frameId) && App.CurGame.GUIFrameMgr.GetFrame(frameId).rootObject.activeInHierarchy;

        static string Label(int frameId, string path) => App.CurGame.GUIFrameMgr.GetFrame(frameId).rootObject.transform.Find(path).GetComponent<UILabel>().text;

        // A player's lines, a few frames apart, as a player reads the screen before the next.
        static void Play(params string[] lines)
        {
            foreach (string line in lines)
            {
                // One frame runs after each step PlayerInput yields for the line, and the five
                // frames after the line let the screens react before the next one.
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                EngineLoop.Run(5);
            }
        }

        /// <summary>
        /// The \b keeps an action from matching a longer one it prefixes: Sent("BuildingProduce")
        /// would not count "GameServer: BuildingProducer".
        /// </summary>
        int Sent(string action) => Regex.Matches(serverLog.ToString(), "GameServer: " + action + "\\b").Count;

        // The action in the server's log, then its reply handled: the change the test waits for.
        void Served(string action, Func<bool> replied, int framesPerStep = 1)
        {
            // Waiting for the request first keeps the reply check from passing on state from
            // before it. framesPerStep applies only to this wait, and the five frames after the
            // reply let the screens update.
            client.RunUntil(() => Sent(action) > 0, framesPerStep);
            client.RunUntil(replied);
            EngineLoop.Run(5);
        }

        [Fact]
        public void TheMainScreenShowsThePlayersGoldAndLevel()
        {
            // Gold shows as 1000, the amount that the later gold checks start from.
            Assert.Equal("1000", Label(GUIFrameID.MAIN_UI_FRAME, "Camera/Panel/Top/ResBar/Gold"));
            // Levels count from 0: the stand-in's level 1 shows as 2.
            Assert.Equal("2", Label(GUIFrameID.MAIN_UI_FRAME, "Camera/Panel/TopLeft/HeadInfo/Level"));
        }

        [Fact]
        public void ABuildingCreatedFromTheListIsTheServersOnceItRepliesAndItsLimitHoldsTheNext()
        {
            // It comes behind the stand-in's last building, the gold mine, whose production is done after its 5 seconds
            // and waits for its harvest.
            client.RunUntil(() => Data(Produced).ServerBuilding.timeLeft <= 0, 30);
            // Open the create list, choose type 2, click its row and confirm.
            Play("CreateBuildingFrameMsg", "BuildingType2Msg", Row, "CreateBuildingOkMsg");
            // The reply takes 100 gold, from 1000 to 900.
            Served("CreateBuilding", () => User.MainUser.gold == 900);

            Assert.Equal(BuildingState.BUILDING_STATUS_CONSTRUCTING, Data(Created).ServerBuilding.status);
            Assert.IsType<SampleBuildingCountdownState>(Get(Created).StateMgr.mCurState);
            // After placing, the operation manager is back to the plain building operations.
            Assert.IsType<BuildingOperationMgr>(App.CurGame.LogicSceneMgr.OperationMgr);
            // Its countdown runs.
            EngineLoop.Run(90);
            // Ninety frames bring the new building's time left below 60.
            Assert.True(Data(Created).ServerBuilding.timeLeft < 60);

            // The gold mine's third is its last: its row now only says so.
            Play("CreateBuildingFrameMsg", "BuildingType2Msg", Row);
            // The operation manager is still BuildingOperationMgr after the row is clicked.
            Assert.IsType<BuildingOperationMgr>(App.CurGame.LogicSceneMgr.OperationMgr);
        }

        [Fact]
        public void AnUpgradeSentFromTheBuildingsMenuStartsItsCountdown()
        {
            ClientSession.OpenMenu("barracks");
            Play("UpgradeBuildingMsg", "BuildingUpgradeMsg");
            // The barracks upgrade takes 200 gold, from 1000 to 800.
            Served("BuildingUpgrade", () => User.MainUser.gold == 800);

            Assert.Equal(BuildingState.BUILDING_STATUS_UPGRADING, Data(Barracks).ServerBuilding.status);
            Assert.IsType<SampleBuildingCountdownState>(Get(Barracks).StateMgr.mCurState);
        }

        [Fact]
        public void TooLittleGoldForAnUpgradeOffersTheGoldFinger()
        {
            ClientSession.OpenMenu("knowledgetree");
            Play("UpgradeBuildingMsg", "BuildingUpgradeMsg");
            // Without enough gold, the gold finger frame opens and no upgrade request is in the
            // log.
            Assert.True(Shown(GUIFrameID.GOLDFINGER_INFO_FRAME));
            Assert.Equal(0, Sent("BuildingUpgrade"));

            Play("UseGoldfingerMsg");
            // Using the gold finger brings gold to 1500.
            Served("UseGoldenFinger", () => User.MainUser.gold == 1500);
        }

        [Fact]
        public void ASpeedUpConfirmedInTheDialogFinishesTheConstruction()
        {
            ClientSession.OpenMenu("goldmine");
            Play("SpeedupMsg", "CommonDialogSure");
            // The speed-up is paid in mojo, which falls to 90, and the construction then ends idle
            // in the normal state.
            Served("SpeedUpBuilding", () => User.MainUser.mojo == 90);

            Assert.Equal(BuildingState.BUILDING_STATUS_IDLE, Data(Constructing).ServerBuilding.status);
            Assert.IsType<SampleBuildingNormalState>(Get(Constructing).StateMgr.mCurState);
        }

        [Fact]
        public void SoldiersQueuedInTheBarracksAreTrainedOneHarvestEach()
        {
            // The second soldier finds the barracks' one slot taken.
            const string Soldier = "click SoldierRecruitment(Clone)/SoldierPanel/Grid/SoldierItem(Clone)";
            ClientSession.OpenMenu("barracks");
            // The soldier is clicked twice before confirming, and gold falls by 10 to 990.
            Play("BuildingFeature2Msg", Soldier, Soldier, "SoldierRecruimentOkMsg");
            Served("BuildingProduce", () => User.MainUser.gold == 990);

            var recruitment = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
            SoldierRecruitmentUnit unit = recruitment.Units[Barracks];
            Assert.True(unit.IsProducing);
            // The soldier comes out after its 5 seconds, the batch with it, and walks to the castle.
            long home = 0;
            // Registered before the soldier can arrive; it keeps the uid of whatever reaches home.
            App.CurGame.EventMgr.RegisterHandler("ArriveHome", e => home = ((ArriveHomeEvent)e).uid);
            // Waits, 30 frames per step, until a harvest goes out, then runs 150 frames more to
            // show the queue empties with no second harvest.
            client.RunUntil(() => Sent("BuildingHarvest") > 0, 30);
            EngineLoop.Run(150);
            Assert.Empty(unit.ProduceList);
            Assert.Equal(1, Sent("BuildingHarvest"));
            client.RunUntil(() => home != 0, 30);
            // The soldier's home is the castle, key 1.
            Assert.Equal(Castle, home);
        }

        [Fact]
        public void TheRecruitmentsNextAndPreviousGoRoundTheBarracksItsQueueGoingToTheShownOne()
        {
            ClientSession.OpenMenu("barracks");
            Play("BuildingFeature2Msg");
            var recruitment = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
            // From the first barracks, three Next presses go to the second, the third and round to
            // the first; Previous then goes back round to the third.
            long[] shown = new[] { "NextRecruitMsg", "NextRecruitMsg", "NextRecruitMsg", "PreRecruitMsg" }
                .Select(button => { Play(button); return recruitment.SelectedBuildingId; }).ToArray();
            Assert.Equal(new[] { SecondBarracks, ThirdBarracks, Barracks, ThirdBarracks }, shown);
            // The shown barracks' queue is the one that goes out.
            Assert.Equal(ThirdBarracks, SoldierRecruitmentFrame.Instance.LogicObj.ServerID);
        }

        [Fact]
        public void ASoldierUpgradeIsTheKnowledgeTreesProduction()
        {
            ClientSession.OpenMenu("knowledgetree");
            Play("BuildingFeature2Msg",
                "click SoldierUpgrade(Clone)/Panel/Grid/SoldierUpgradeItem(Clone)", "SoldierInformationOkMsg");
            // Confirming the upgrade item costs 10 gold, leaving 990, and puts the knowledge tree
            // into production.
            Served("BuildingProduce", () => User.MainUser.gold == 990);

            Assert.Equal(BuildingState.BUILDING_STATUS_PRODUCING, Data(KnowledgeTree).ServerBuilding.status);
            Assert.IsType<SampleBuildingProduceState>(Get(KnowledgeTree).StateMgr.mCurState);
        }

        [Fact]
        public void AGoldMineDoneProducingIsHarvestedFromItsButton()
        {
            // Waits until the gold mine's harvest button exists before tapping it.
            client.RunUntil(() => UnityEngine.Object.FindObjectsOfType<HarvestBtnClk>().Length > 0, 30);
            Play("tap GlobalPanel/goldmine.prefab(Clone)[1]/HarvestGold(Clone)");
            // Harvesting adds 100 gold, to 1100, and the button is removed.
            Served("BuildingHarvest", () => User.MainUser.gold == 1100);

            Assert.Empty(UnityEngine.Object.FindObjectsOfType<HarvestBtnClk>());
        }

        [Fact]
        public void TheTavernsIndicatorTappedSelectsItWhoseMenuOpensTheTavern()
        {
            Play("tap GlobalPanel/b_006_tavern_1.prefab(Clone)/Indicator", "BuildingFeatureMsg");
            Assert.True(Shown(GUIFrameID.BISTRO_FRAME));
        }

        [Fact]
        public void ABuildingSoldInTheDialogLeavesTheCity()
        {
            ClientSession.OpenMenu("warehouse");
            Play("SellBuildingMsg", "CommonDialogSure");
            // Selling gives back 50 gold, to 1050, and the building then leaves both the scene and
            // the buildings data.
            Served("BuildingSell", () => User.MainUser.gold == 1050);

            Assert.Null(Get(Warehouse));
            Assert.Null((App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings).GetBuildingDataById(Warehouse));
        }

        [Fact]
        public void TheLayoutModeSavesTheMoveWhichGoesOutWithTheNextRequestAndKeepsTheCity()
        {
            var buildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
            // The building count before the move, to show the layout mode neither adds nor removes
            // any.
            int count = buildings.Buildings.Count;
            // In layout mode the warehouse is tapped, dragged by -28, 8 and saved.
            Play("CreateBuildingFrameMsg", "ToTransformMsg", "tap GlobalPanel/warehouse.prefab(Clone)",
                "drag GlobalPanel/warehouse.prefab(Clone) -28 8", "TransformSaveMsg");
            Assert.IsType<BuildingOperationMgr>(App.CurGame.LogicSceneMgr.OperationMgr);
            Assert.True(Shown(GUIFrameID.MAIN_UI_FRAME));

            // The next request is the sync, every 90 seconds.
            Served("MoveBuilding", () => serverLog.ToString().Contains("HandleBuildingTransformChangeResponse"), 30);
            Assert.Equal(count, buildings.Buildings.Count);
            Vector3 moved = Get(Warehouse).GameObj.transform.position;
            Assert.True(moved.x < -20);
            // After the drag the warehouse lies left of -20, and its place in the scene is its
            // stored center, with the stored y as z.
            Assert.Equal(moved, new Vector3(buildings.GetBuildingDataById(Warehouse).centerX, 0, buildings.GetBuildingDataById(Warehouse).centerY));
        }

        [Fact]
        public void TheLayoutModeEnteredAgainAfterTheListClosedKeepsItsScreen()
        {
            // Enter the layout mode and save, close the building list, then enter the layout mode
            // again.
            Play("CreateBuildingFrameMsg", "ToTransformMsg", "TransformSaveMsg", "CreateBuildingFrameMsg", "BuildingListCloseMsg",
                "CreateBuildingFrameMsg", "ToTransformMsg");
            EngineLoop.Run(10);

            // The city main screen is shown after the second entry.
            Assert.True(Shown(GUIFrameID.CITY_MAIN_UI_FRAME));
        }

        [Fact]
        public void TheBuildingsMenusOpenTheirScreens()
        {
            ClientSession.OpenMenu("barracks");
            Play("BuildingFeatureMsg");
            // The barracks' feature opens the deco building info, the house's the castle frame,
            // the expedition camp's the adventure event, and the command post is tapped straight
            // to the crusade.
            Assert.True(Shown(GUIFrameID.DECO_BUILDING_INFO_FRAME));
            Play("OnDecoBuildingInfoCloseBtn");
            ClientSession.OpenMenu("house");
            Play("BuildingFeatureMsg");
            Assert.True(Shown(GUIFrameID.CASTLE_FRAME));
            Play("CloseCastleMsg");
            ClientSession.OpenMenu("expeditioncamp");
            Play("BuildingFeatureMsg");
            // Only activation is checked for this frame.
            Assert.True(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EVENT_ADVENTURE_FRAME));
            ClientSession.Tap("Commandpost", GUIFrameID.CRUSADE_FRAME);
            Assert.True(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.CRUSADE_FRAME));
        }

        [Fact]
        public void AfterSwitchingAccountFromTheCastleTheCityComesBackWithItsMainScreen()
        {
            // The quick login closes as the city comes, at the login and after the switch.
            Assert.False(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME));
            ClientSession.OpenMenu("house");
            // The account is switched from the castle frame, then the session logs in again.
            Play("BuildingFeatureMsg", "ChangeAccountMsg");
            client.LogIn();
            EngineLoop.Run(10);

            // Back in the city, the main screen shows with the loading and quick login frames
            // closed.
            Assert.True(Shown(GUIFrameID.MAIN_UI_FRAME));
            Assert.False(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.LOADING_FRAME));
            Assert.False(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.QUICK_LOGIN_FRAME));
        }
    }
}
