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
        readonly StringWriter serverLog = new StringWriter();
        readonly TextWriter console = Console.Out;

        public ShopsTests()
        {
            Console.SetOut(TextWriter.Synchronized(serverLog));
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client.Dispose();
        }

        static DataSysUser User { get { return App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser; } }

        static void Play(params string[] lines)
        {
            foreach (string line in lines)
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
        }

        void Open(int frameId)
        {
            App.CurGame.GUIFrameMgr.Active(frameId);
            EngineLoop.Run(5);
        }

        void Served(string action)
        {
            client.RunUntil(() => serverLog.ToString().Contains("GameServer: " + action));
            EngineLoop.Run(5);
        }

        [Fact]
        public void BuyingInTheStoreSendsTheCountChosenAndTheReplyGivesTheItem()
        {
            Open(GUIFrameID.SHOP_FRAME);
            Play("click ShopUI(Clone)/List/Grid/item0/Buy", "click ShopCountUI(Clone)/AddButton", "click ShopCountUI(Clone)/ConfirmButton");
            Served("ItemBuy");
            client.RunUntil(() => User.MainUser.mojo == 90);
            Assert.Contains(User.MainUser.items, i => i.gid == 50000001);
        }
    }
}
