using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Shops
{
    // The shops, the tavern, VIP, activities and payment as a player in the city plays them: a screen
    // opens as its button opens it, the player's lines go through the host's input, and the
    // stand-in server's log shows what the client sent.
    [Collection("Engine")]
    public class ShopsTests : IDisposable
    {
        readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;
        ClientSession client;

        public ShopsTests()
        {
            Console.SetOut(serverLog);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client?.Dispose();
        }

        // The player in the city, of the stand-in's data or a test's own.
        ClientSession Client { get { return client ?? Start(); } }

        ClientSession Start(string serverData = null)
        {
            // The scene as the host places it: a tap on a building goes through its camera.
            Program.PlaceScene();
            return client = new ClientSession(serverData, inCity: true);
        }

        static DataSysUser User { get { return App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser; } }

        // A player's lines, a few frames apart, as a player reads the screen before the next.
        void Play(params string[] lines)
        {
            _ = Client;
            foreach (string line in lines)
            {
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                EngineLoop.Run(5);
            }
        }

        // A building's menu and one of its buttons.
        void Menu(string model, string feature)
        {
            _ = Client;
            ClientSession.OpenMenu(model);
            Play(feature);
        }

        static bool Shown(int frameId)
        {
            GUIFrame frame = App.CurGame.GUIFrameMgr.GetFrame(frameId);
            return frame.isActived && frame.rootObject.activeInHierarchy;
        }

        void Served(string action)
        {
            Client.RunUntil(() => serverLog.ToString().Contains("GameServer: " + action));
            EngineLoop.Run(5);
        }

        [Fact]
        public void BuyingInTheStoreSendsTheCountChosenAndTheReplyGivesTheItem()
        {
            Play("ButtonShopMsg", "click ShopUI(Clone)/List/Grid/item0/Buy", "click ShopCountUI(Clone)/AddButton", "click ShopCountUI(Clone)/ConfirmButton");
            Served("ItemBuy");
            Client.RunUntil(() => User.MainUser.mojo == 90);
            Assert.Contains(User.MainUser.items, i => i.gid == 50000001);
        }

        [Fact]
        public void TheVipGiftOfALevelReachedIsBoughtOnce()
        {
            // A player who has paid to VIP level 1; the reply keeps the level and records the gift.
            Start(ClientSession.ServerData(data =>
            {
                data["city"]["vip"] = new JsonObject { ["vipLevel"] = 1, ["chargeCount"] = 100 };
                data["replies"]["BuyVipReward"]["commonResponse"]["city"]["vip"] = new JsonObject { ["vipLevel"] = 1, ["chargeCount"] = 100, ["buyRewardLevel"] = new JsonArray(1) };
            }));
            Play("ButtonVipMsg", "click VIPInfoUI(Clone)/BuyGiftButton");
            Served("BuyVipReward");
            Client.RunUntil(() => User.MainUser.vip.buyRewardLevel.Contains(1));

            Assert.Equal(90, User.MainUser.mojo);
            Assert.False(GameObject.Find("VIPInfoUI(Clone)").GetComponent<VipInfoFrameWrapper>().BuyGiftButton.isEnabled);
        }

        [Fact]
        public void TheVipGiftShowsEachRewardThoughAFragmentOfItIsMissingFromTheConfiguration()
        {
            // The gift of VIP level 1 holds a gem fragment and an artifact fragment that the configuration lacks, then an item.
            Start(ClientSession.ServerData(data =>
            {
                data["city"]["vip"] = new JsonObject { ["vipLevel"] = 1, ["chargeCount"] = 100 };
                data["conf"]["vipConf"][1]["giftRewards"] = JsonNode.Parse("[{\"type\":56000002,\"count\":1},{\"type\":32100099,\"count\":1},{\"type\":50000001,\"count\":1}]");
            }));
            Play("ButtonVipMsg");
            VipRewardItem[] rewards = GameObject.Find("VIPInfoUI(Clone)").GetComponent<VipInfoFrameWrapper>().RewardGrid.GetComponentsInChildren<VipRewardItem>();
            Assert.Equal(new[] { "1", "1", "1" }, rewards.Select(r => r.NumberLabel.text));
        }

        [Fact]
        public void ATopUpSendsTheOrderThenTheReceiptWhichComesBackUnpaidAndGrantsNothing()
        {
            Play("ButtonBuyDiamondMsg", "click BuyDiamondUI(Clone)/List/Grid/BuyDiamondItem(Clone)");
            Served("Pay3PartyReceipt");

            Assert.Contains("GameServer: CreatePaymentOrder", serverLog.ToString());
            Assert.Equal(100, User.MainUser.mojo);
            Assert.Equal(0, User.MainUser.vip.chargeCount);
        }

        [Fact]
        public void WhenTheServerOffersNoTopUpsTheTopUpScreenStaysShut()
        {
            // A reply whose hasMojoConf is false.
            Start();
            DataSysUser.IsActiveStoreSubscription = false;
            Play("ButtonBuyDiamondMsg");

            Assert.False(Shown(GUIFrameID.BUY_DIAMOND_FRAME));
        }

        [Fact]
        public void TheActivationCodeTypedIsRedeemedAndItsRewardsShown()
        {
            Play("GiftMenuMsg", "ActivationCodeMsg", "type DuihuanmaUI(Clone)/Input CODE-1", "ChargeRewardMsg");
            Served("GetActivationCodeReward");
            Client.RunUntil(() => Shown(GUIFrameID.RECEIVE_REWARD_FRAME));

            Client.RunUntil(() => !Shown(GUIFrameID.CHARGE_REWARD_FRAME));
        }

        [Fact]
        public void AnActivitysRewardIsClaimedFromItsRowAndALockedOneIsNot()
        {
            // The sign-in's first day is claimable, its second locked.
            Play("GiftMenuMsg", "SignInMsg", "click ActivityRewardUI(Clone)/Panel/Grid/item1/get", "click ActivityRewardUI(Clone)/Panel/Grid/item0/get");
            Served("GetActivityReward");
            Client.RunUntil(() => Shown(GUIFrameID.RECEIVE_REWARD_FRAME));
            Assert.Single(serverLog.ToString().Split('\n'), line => line.StartsWith("GameServer: GetActivityReward"));
        }

        [Fact]
        public void TheMysteryShopExchangesAnOfferForAltarPointsAndRefreshes()
        {
            Menu("altar", "BuildingFeature2Msg");
            Client.RunUntil(() => Shown(GUIFrameID.MYSTERY_SHOP_FRAME));
            EngineLoop.Run(10);
            Play("click MysteryShopUI(Clone)/List/Grid/item0/ButtonExchange");
            Served("MysteryExchange");
            Client.RunUntil(() => User.MainUser.altar.sacrificePoint == 40);

            Play("RefreshMysteryShopMsg");
            Served("MysteryRefresh");
            Client.RunUntil(() => User.MainUser.mysteryItem.refreshCount == 0);
        }

        [Fact]
        public void TheArenaShopExchangesAnItemForArenaScore()
        {
            Menu("b_019_warbase_1", "BuildingFeatureMsg");
            Play("click ArenaShopUI(Clone)/List/Grid/BattleShopItem(Clone)/ButtonExchange");
            Served("ArenaShopExchange");
            Client.RunUntil(() => User.MainUser.arena.score == 40);
        }

        [Fact]
        public void TheTavernRecruitsAndShowsTheDrawThenComesBack()
        {
            // Its indicator selects it only while no guide runs: a player past the first guide.
            Start(ClientSession.ServerData(d => d["city"]["userGuide"]["status"] = "PBGuideStatusFinish"));
            Transform camera = App.CurGame.LogicSceneMgr.GameCamera.camera.transform;
            Vector3 cityView = camera.position;
            Play("tap GlobalPanel/b_006_tavern_1.prefab(Clone)/Indicator", "BuildingFeatureMsg", "MiddleRecruit");
            Served("RecruitHero");
            Client.RunUntil(() => Shown(GUIFrameID.BISTRO_LOTTERY_FRAME));

            Play("CloseUI");
            Assert.True(Shown(GUIFrameID.BISTRO_FRAME));

            // The tavern closed, the camera goes back to the city's view it left.
            Play("CloseHeroRecruit");
            Client.RunUntil(() => Vector3.Distance(camera.position, cityView) < 0.01f);
        }
    }
}


