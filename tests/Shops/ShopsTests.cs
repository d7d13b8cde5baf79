using System;
using System.IO;
using System.Linq;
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
        readonly ClientSession client = new ClientSession(inCity: true);
        readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;

        public ShopsTests()
        {
            Console.SetOut(serverLog);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client.Dispose();
        }

        static DataSysUser User { get { return App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser; } }

        // A player's lines, a few frames apart, as a player reads the screen before the next.
        static void Play(params string[] lines)
        {
            foreach (string line in lines)
            {
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                EngineLoop.Run(5);
            }
        }

        void Open(int frameId)
        {
            App.CurGame.GUIFrameMgr.Active(frameId);
            EngineLoop.Run(5);
        }

        static bool Shown(int frameId)
        {
            GUIFrame frame = App.CurGame.GUIFrameMgr.GetFrame(frameId);
            return frame.isActived && frame.rootObject.activeInHierarchy;
        }

        void Served(string action)
        {
            client.RunUntil(() => serverLog.ToString().Contains("GameServer: " + action));
            EngineLoop.Run(5);
        }

        [Fact]
        public void BuyingInTheStoreSendsTheCountChosenAndTheReplyGivesTheItem()
        {
            Play("ButtonShopMsg", "click ShopUI(Clone)/List/Grid/item0/Buy", "click ShopCountUI(Clone)/AddButton", "click ShopCountUI(Clone)/ConfirmButton");
            Served("ItemBuy");
            client.RunUntil(() => User.MainUser.mojo == 90);
            Assert.Contains(User.MainUser.items, i => i.gid == 50000001);
        }

        [Fact]
        public void TheVipGiftOfALevelReachedIsBoughtOnce()
        {
            Play("ButtonVipMsg", "click VIPInfoUI(Clone)/BuyGiftButton");
            Served("BuyVipReward");
            client.RunUntil(() => User.MainUser.vip.buyRewardLevel.Contains(1));

            Assert.Equal(90, User.MainUser.mojo);
            Assert.False(GameObject.Find("VIPInfoUI(Clone)").GetComponent<VipInfoFrameWrapper>().BuyGiftButton.isEnabled);
        }

        [Fact]
        public void ATopUpSendsTheOrderThenTheReceiptWhichComesBackUnpaidAndGrantsNothing()
        {
            Play("ButtonBuyDiamondMsg", "click BuyDiamondUI(Clone)/List/Grid/BuyDiamondItem(Clone)");
            Served("Pay3PartyReceipt");

            Assert.Contains("GameServer: CreatePaymentOrder", serverLog.ToString());
            Assert.Equal(100, User.MainUser.mojo);
            Assert.Equal(100, User.MainUser.vip.chargeCount);
        }

        [Fact]
        public void WhenTheServerOffersNoTopUpsTheTopUpScreenStaysShut()
        {
            // A reply whose hasMojoConf is false.
            DataSysUser.IsActiveStoreSubscription = false;
            Play("ButtonBuyDiamondMsg");

            Assert.False(Shown(GUIFrameID.BUY_DIAMOND_FRAME));
        }

        [Fact]
        public void TheActivationCodeTypedIsRedeemedAndItsRewardsShown()
        {
            Open(GUIFrameID.CHARGE_REWARD_FRAME);
            Play("type DuihuanmaUI(Clone)/Input CODE-1", "ChargeRewardMsg");
            Served("GetActivationCodeReward");
            client.RunUntil(() => Shown(GUIFrameID.RECEIVE_REWARD_FRAME));

            client.RunUntil(() => !Shown(GUIFrameID.CHARGE_REWARD_FRAME));
        }

        [Fact]
        public void AnActivitysRewardIsClaimedFromItsRow()
        {
            Play("GiftMenuMsg", "SignInMsg", "click ActivityRewardUI(Clone)/Panel/Grid/item0/get");
            Served("GetActivityReward");
            client.RunUntil(() => Shown(GUIFrameID.RECEIVE_REWARD_FRAME));
        }

        [Fact]
        public void TheMysteryShopExchangesAnOfferForAltarPointsAndRefreshes()
        {
            MysteryShopFrame.Instance.ShowMysteryShopFrame();
            client.RunUntil(() => Shown(GUIFrameID.MYSTERY_SHOP_FRAME));
            EngineLoop.Run(10);
            Play("click MysteryShopUI(Clone)/List/Grid/item0/ButtonExchange");
            Served("MysteryExchange");
            client.RunUntil(() => User.MainUser.altar.sacrificePoint == 40);

            Play("RefreshMysteryShopMsg");
            Served("MysteryRefresh");
            client.RunUntil(() => User.MainUser.mysteryItem.refreshCount == 0);
        }

        [Fact]
        public void TheArenaShopExchangesAnItemForArenaScore()
        {
            Open(GUIFrameID.ARENA_SHOP_FRAME);
            Play("click ArenaShopUI(Clone)/List/Grid/BattleShopItem(Clone)/ButtonExchange");
            Served("ArenaShopExchange");
            client.RunUntil(() => User.MainUser.arena.score == 40);
        }

        [Fact]
        public void TheTavernRecruitsAndShowsTheDrawThenComesBack()
        {
            Open(GUIFrameID.BISTRO_FRAME);
            Play("MiddleRecruit");
            Served("RecruitHero");
            client.RunUntil(() => Shown(GUIFrameID.BISTRO_LOTTERY_FRAME));

            Play("CloseUI");
            Assert.True(Shown(GUIFrameID.BISTRO_FRAME));
        }
    }
}


