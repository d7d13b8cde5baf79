/*
 * Drives the artifact, first top-up, month card, fund and tavern screens as a player in the city,
 * and checks both the screens and what the client sent. Each test owns one ClientSession: Client
 * makes it lazily with no server data, or a test calls Start earlier with edited data, so any
 * Start(...) must come before the first Play, Menu or Client read. Player lines go through
 * PlayerInput frame by frame, and Served polls the captured console text for a "GameServer: " line
 * naming the request. Shown, Shown<T> and Text read the live frames and scene objects that the
 * RunUntil conditions poll.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Artifacts
{
    // The artifacts, the first top-up, the month card, the fund and the tavern's preview and draw as a
    // player in the city plays them: the player's lines go through the host's input and the stand-in
    // server's log shows what the client sent.
    [Collection("Engine")]
    public class ArtifactsTests : IDisposable
    {
        /// <summary>
        /// Collects everything written to the console from construction on; the text only grows, so
        /// a Served match may come from any earlier request in the same test.
        /// </summary>
        readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;
        ClientSession client;

        public ArtifactsTests()
        {
            // Redirected before any session starts, so the login's requests are captured too.
            Console.SetOut(serverLog);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            // Null when a test never read Client or called Start.
            client?.Dispose();
        }

        /// <summary>
        /// The first read starts the session with no server data; later reads return that same
        /// session.
        /// </summary>
        ClientSession Client { get { return client ?? Start(); } }

        // The scene as the host places it, then the player in the city.
        ClientSession Start(string serverData = null)
        {
            Program.PlaceScene();
            // Stored as well as returned, so Client, Served and Dispose all work on the session a
            // test started with edited data.
            return client = new ClientSession(serverData, inCity: true);
        }

        static DataSysUser User { get { return App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser; } }

        void Play(params string[] lines)
        {
            // Reading Client makes sure a session exists before the first line is played.
            _ = Client;
            foreach (string line in lines)
            {
                // One engine frame for each step PlayerInput yields, then five more so the screen
                // reacts before the next line.
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                EngineLoop.Run(5);
            }
        }

        // A building's menu and one of its buttons.
        void Menu(string model, string feature)
        {
            _ = Client;
            // OpenMenu is static and acts on the scene, which Start places; the Client read above
            // guarantees that has happened.
            ClientSession.OpenMenu(model);
            Play(feature);
        }

        // The tavern through its indicator, which selects it only while no guide runs: a player past
        // the first guide, with a test's own changes to the stand-in's data.
        void Tavern(Action<JsonNode> change = null)
        {
            // The test's change runs after the guide edit, so it may override it.
            Start(ClientSession.ServerData(data =>
            {
                data["city"]["userGuide"]["status"] = "PBGuideStatusFinish";
                change?.Invoke(data);
            }));
            Play("tap GlobalPanel/b_006_tavern_1.prefab(Clone)/Indicator", "BuildingFeatureMsg");
        }

        static bool Shown(int frameId)
        {
            GUIFrame frame = App.CurGame.GUIFrameMgr.GetFrame(frameId);
            // A frame counts as shown only if it is flagged active and its root is active in the
            // hierarchy, so a root under an inactive parent is not shown.
            return frame.isActived && frame.rootObject.activeInHierarchy;
        }

        // The behaviours T shown on a screen (GameObject.Find would make a placeholder of a missing path).
        static T[] Shown<T>(string screen) where T : Component
        {
            // GetComponentsInChildren without includeInactive returns only components on active
            // objects, the screen's root included, so hidden list items are not counted.
            return GameObject.Find(screen).GetComponentsInChildren<T>();
        }

        static string Text(string path)
        {
            // The current text of the NGUI label on the object at that path.
            return GameObject.Find(path).GetComponent<UILabel>().text;
        }

        void Served(string action)
        {
            Client.RunUntil(() => serverLog.ToString().Contains("GameServer: " + action));
            // Five more frames follow the logged request before the caller's own waits and checks.
            EngineLoop.Run(5);
        }

        [Fact]
        public void TheArtifactListShowsThePlayersArtifactsAndARowOpensItsInfo()
        {
            Menu("b_017_treasurebox_1", "BuildingFeature2Msg");
            // The test polls until two rows are shown rather than asserting right after the menu
            // opens.
            Client.RunUntil(() => Shown<ArtifactListItem>("ArtifactUI(Clone)").Length == 2);

            Play("click ArtifactUI(Clone)/List/Grid/item0/Icon");
            Client.RunUntil(() => Shown(GUIFrameID.ARTIFACT_INFO_FRAME));
            Assert.Equal(1001, (App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_INFO_FRAME) as ArtifactInfoFrame).artifact.id);
        }

        [Fact]
        public void AnArtifactIsEnhancedWithThePiecesPickedAndTheReplyRaisesItsLevel()
        {
            Menu("b_017_treasurebox_1", "BuildingFeature2Msg");
            Play("click ArtifactUI(Clone)/List/Grid/item0/Icon", "click ArtifactInfoUI(Clone)/MiddleButton", "click ArtifactEnhanceUI(Clone)/AddButton");
            // The artifact enhanced is no piece of its own: the picker offers the material only.
            Client.RunUntil(() => Shown<ArtifactListItem>("ArtifactEnhanceSelectionUI(Clone)").Length == 1);
            Assert.Contains("art_31000002", Text("ArtifactEnhanceSelectionUI(Clone)/ArtifactList/Grid/item0/ArtifactItem(Clone)/NameLabel"));

            // Check marks the material, and the selection's confirm carries it back to the enhance
            // screen as one selected item.
            Play("click ArtifactEnhanceSelectionUI(Clone)/ArtifactList/Grid/item0/ArtifactItem(Clone)/Check", "OnArtifactEnhanceSelectConfirm");
            Assert.Single(Shown<ArtifactEnhanceSelectedItem>("ArtifactEnhanceUI(Clone)"));
            Play("click ArtifactEnhanceUI(Clone)/EnhanceButton");
            Served("ArtifactEnhance");
            // The stored level and the label are awaited in turn; the test expects the label Lv.2
            // for stored level 1.
            Client.RunUntil(() => User.GetArtifactByID(1001).level == 1);
            Client.RunUntil(() => Text("ArtifactEnhanceUI(Clone)/IconView/LevelLabel") == "Lv.2");
        }

        [Fact]
        public void AnArtifactIsWornByTheHeroFromTheWearListThenShowsAsHis()
        {
            // The heroes' screen, an empty battle slot and the hero the chooser shows, who joins the
            // second hero (in battle from login, and the one shown) in the bar.
            Play("ButtonHeroMsg", "click HeroToBattleUI(Clone)/HeroListPanel/Grid/HeroItemNewbieGuide", "click HeroChooseUI(Clone)/Panel/Grid/ChooseHeroItem(Clone)");
            // Waits until hero 1 has joined the bar's list while hero 2 is still the current hero;
            // the wear that follows goes to hero 2, which heroId then shows.
            Client.RunUntil(() => HeroToBattleFrame.Inst.curHeroList.Exists(hero => hero.id == 1) && HeroToBattleFrame.curHero?.id == 2);
            Play("ChangeArtifactMsg");
            // The tutorial's path: the first card of the first row.
            Play("click ArtifactWearUI(Clone)/ScrollView/Grid/item0/ListItem(Clone)");
            Served("EquipHero");
            Client.RunUntil(() => User.GetArtifactByID(1001).heroId == 2);

            // Closing the wear list and asking again now opens the worn artifact's info instead of
            // the list.
            Play("OnArtifactWearCloseBtn", "ChangeArtifactMsg");
            Client.RunUntil(() => Shown(GUIFrameID.ARTIFACT_INFO_FRAME));
            Assert.Equal(1001, (App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_INFO_FRAME) as ArtifactInfoFrame).artifact.id);
        }

        [Fact]
        public void TheFragmentsCombineIntoTheArtifactWhoseInfoThenShows()
        {
            Menu("b_017_treasurebox_1", "BuildingFeature3Msg");
            Play("click ArtifactSynthesisUI(Clone)/middle/PanelCombine/ArtifactCombineItem/NewguideFragmentPiece0");
            Client.RunUntil(() => Shown(GUIFrameID.ARTIFACT_FRAGMENT_INFO_FRAME));
            // Num shows the count held of the first fragment piece: 1.
            Assert.Equal("1", Text("ArtifactFragmentInfoUI(Clone)/Num"));

            Play("click ArtifactFragmentInfoUI(Clone)/CloseButton", "click ArtifactSynthesisUI(Clone)/ConfirmButton");
            Served("SynthesisArtifact");
            Client.RunUntil(() => Shown(GUIFrameID.ARTIFACT_INFO_FRAME));
            // After the reply the player holds three artifacts and no fragments: the combine used
            // every one.
            Assert.Equal(3, User.MainUser.artifacts.Count);
            Assert.Empty(User.MainUser.heroArtFragments);
        }

        [Fact]
        public void AnArtifactSentByMailShowsItsInfoWhoseButtonLeadsToItsSynthesis()
        {
            // The system mail, one the client has not kept, brings the artifact.
            Start(ClientSession.ServerData(d =>
            {
                // The login's first mail id and the mail reply's mail id are both set to 5, so the
                // mail the client fetches matches the id the login announced.
                d["replies"]["Login"]["commonResponse"]["mailIds"][0] = 5;
                d["replies"]["MailOperation"]["response"]["mail"][0]["id"] = 5;
                d["replies"]["MailOperation"]["response"]["mail"][0]["property"][0]["type"] = 31100010;
            }));
            Client.RunUntil(() => LittleEmpire2.GameLogic.Controller.MailController.Instance.SystemMails.Exists(mail => mail.ID == 5));
            Play("ButtonMailMsg");
            Client.RunUntil(() => GameObject.Find("Mail2UI(Clone)/System/Scroll/Grid/MailRow(Clone)") != null);
            Play("click Mail2UI(Clone)/System/Scroll/Grid/MailRow(Clone)");
            Client.RunUntil(() => GameObject.Find("MailContentAttachUI(Clone)/AttachmentView/Scroll/Grid/AttachmentItem(Clone)") != null);
            Play("click MailContentAttachUI(Clone)/AttachmentView/Scroll/Grid/AttachmentItem(Clone)");
            Client.RunUntil(() => Shown(GUIFrameID.ARTIFACT_INFO_FRAME));

            Play("click ArtifactInfoUI(Clone)/MiddleButton");
            Assert.True(Shown(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME));
        }

        [Fact]
        public void WithAFragmentMissingNoSynthesisIsAsked()
        {
            // Removes the second fragment entry at login, leaving the synthesis one piece short.
            Start(ClientSession.ServerData(d => d["city"]["heroArtFragments"].AsArray().RemoveAt(1)));
            Menu("b_017_treasurebox_1", "BuildingFeature3Msg");
            Play("click ArtifactSynthesisUI(Clone)/ConfirmButton");
            // There is nothing to wait for when a request must not be sent, so a fixed 30 frames
            // pass before the log is checked.
            EngineLoop.Run(30);

            Assert.DoesNotContain("GameServer: SynthesisArtifact", serverLog.ToString());
        }

        [Fact]
        public void WithTooFewOfAFragmentNoSynthesisIsAsked()
        {
            // The artifact, one the loot shows, needs two of its first fragment; the player holds one.
            Start(ClientSession.ServerData(d =>
            {
                d["conf"]["artifacts"][0]["synConf"][0]["count"] = 2;
                d["conf"]["artifacts"][0]["type"] = 1;
            }));
            Menu("b_017_treasurebox_1", "BuildingFeature3Msg");
            // The loot's confirm is tried as well once the synthesis screen is closed; neither may
            // send the request.
            Play("click ArtifactSynthesisUI(Clone)/ConfirmButton", "click ArtifactSynthesisUI(Clone)/Close");
            Menu("b_017_treasurebox_1", "BuildingFeatureMsg");
            Play("click LootUI(Clone)/middle/ConfirmButton");
            EngineLoop.Run(30);

            Assert.DoesNotContain("GameServer: SynthesisArtifact", serverLog.ToString());
        }

        [Fact]
        public void AMaterialsInfoShowsTheCountHeldAndTheArtifactsItMakes()
        {
            Menu("b_017_treasurebox_1", "BuildingFeature4Msg");
            Client.RunUntil(() => Shown<ArtifactListItem>("ArtifactMaterialUI(Clone)").Length == 1);
            Play("click ArtifactMaterialUI(Clone)/List/Grid/item0/Icon");
            Client.RunUntil(() => Shown(GUIFrameID.ARTIFACT_MATERIAL_INFO_FRAME));

            Assert.Contains("art_31000002", Text("ArtifactMaterialInfoUI(Clone)/NameLabel"));
            Assert.Single(Shown<ArtifactIconNameItem>("ArtifactMaterialInfoUI(Clone)"));
        }

        [Fact]
        public void TheFirstTopUpIsOrderedUnpaidAndItsRewardIsNotOffered()
        {
            // Ordering the first top-up's item sends a third-party receipt; after the reply mojo
            // stands at 100.
            Play("GiftMenuMsg", "FirstBuyDiamondMsg", "click FirstDiamondUI(Clone)/List/Grid/FirstBuyDiamondItem(Clone)");
            Served("Pay3PartyReceipt");
            Assert.Equal(100, User.MainUser.mojo);

            Play("GetRewardMsg");
            // The reward button stays hidden, and GetRewardMsg played anyway sends no reward
            // request.
            Assert.False(GameObject.Find("FirstDiamondUI(Clone)").GetComponent<FirstBuyDiamondFrameWrapper>().GetRewardBtn.activeSelf);
            Assert.DoesNotContain("GameServer: GetActivityReward", serverLog.ToString());
        }

        [Fact]
        public void APlayerWhoHasToppedUpClaimsTheFirstTopUpsReward()
        {
            // A login charge count of 100 is enough for GetRewardMsg to send the reward request.
            Start(ClientSession.ServerData(d => d["city"]["vip"]["chargeCount"] = 100));
            Play("GiftMenuMsg", "FirstBuyDiamondMsg", "GetRewardMsg");
            Served("GetActivityReward");
            Client.RunUntil(() => Shown(GUIFrameID.RECEIVE_REWARD_FRAME));
        }

        [Fact]
        public void TheMonthCardShowsItsRewardsFromTheTopUp()
        {
            Play("ButtonBuyDiamondMsg", "MonthCardMsg");
            Client.RunUntil(() => Shown(GUIFrameID.MONTH_CARD_FRAME));
            Assert.Single(Shown<VipRewardItem>("MonthCardInfoUI(Clone)"));
        }

        [Fact]
        public void AFundBoughtHasTheLevelReachedClaimed()
        {
            // Adds activity 1010 with value1 1 to the login's activities; Fund1 then claims its
            // reward straight away.
            Start(ClientSession.ServerData(d => d["city"]["activity"].AsArray().Add(new JsonObject { ["activityId"] = 1010, ["value1"] = 1 })));
            Play("GiftMenuMsg", "FundMsg", "click FundFrameUI(Clone)/Fund1");
            Served("GetActivityReward");
            Client.RunUntil(() => Shown(GUIFrameID.RECEIVE_REWARD_FRAME));
        }

        [Fact]
        public void TheTavernsPreviewListsWhatASmallRecruitMayDraw()
        {
            Tavern();
            // Small switches the preview to the small recruit's pool; the test waits until two
            // items are shown.
            Play("PreviewRecruit", "click RecuritPreviewUI(Clone)/Small");
            Client.RunUntil(() => Shown<LotteryItem>("RecuritPreviewUI(Clone)").Length == 2);
        }

        [Fact]
        public void ARecruitedHeroIsShownInTheDraw()
        {
            // The recruit reply's first reward is given type 20000001, which the draw is expected
            // to show as a hero.
            Tavern(d => d["replies"]["RecruitHero"]["response"]["rewards"][0]["type"] = 20000001);
            Play("MiddleRecruit");
            Served("RecruitHero");
            Client.RunUntil(() => Shown(GUIFrameID.BISTRO_LOTTERY_FRAME));

            // The draw's labels start empty; the hero's name is its configuration's.
            Assert.Contains("do not exist", GameObject.Find("BistroLotteryUI(Clone)").GetComponent<BistroLotteryFrameWrapper>().RewardName.text);
        }

        [Fact]
        public void ARecruitedSoulIsShownInTheDrawWithTheCountHeld()
        {
            // The same draw with reward type 28000002; the soul count label is expected to read
            // 20.
            Tavern(d => d["replies"]["RecruitHero"]["response"]["rewards"][0]["type"] = 28000002);
            Play("MiddleRecruit");
            Served("RecruitHero");
            Client.RunUntil(() => Shown(GUIFrameID.BISTRO_LOTTERY_FRAME));

            Assert.Equal("20", GameObject.Find("BistroLotteryUI(Clone)").GetComponent<BistroLotteryFrameWrapper>().soulNum.text);
        }
    }
}
