/*
 * Drives the hero, equipment, gem, bag, task, altar, forge and gem-house screens through scripted
 * player input in a client that has reached the city, then checks the client's data systems,
 * frames and log once the server has answered. Each test calls Start first to place the scene and
 * open the session, sometimes with changed server data. Play feeds each input line over engine
 * frames, and Until runs the client until a condition holds. The constructor sends Console.Out
 * into a log, so the client's request lines and the server's action lines can be asserted. Dispose
 * puts the console back and closes the session.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Heroes
{
    // The heroes' and their equipment's screens as a player plays them through the host's input, in
    // the stand-in's city: its second hero (in battle from login, the first sent beside him), souls, items,
    // equipment and gems, the hero altar, forge and gem house, and the replies that show each operation done.
    [Collection("Engine")]
    public class HeroesTests : IDisposable
    {
        /// <summary>
        /// Ids of the hero, weapon and helmet the tests act on, compared against the client's hero
        /// and equipment views and against logged request lines.
        /// </summary>
        const long Hero = 2, Weapon = 101, Helmet = 103;
        /// <summary>
        /// Configuration ids: the soul ids go to evolve and convert, and the gem ids are matched
        /// against an equipment slot, the user's gem list and the decompose request line.
        /// </summary>
        const int Soul = 28000002, OtherSoul = 28000003, Gem = 55000001, CombinedGem = 55000002;

        /// <summary>
        /// Holds everything written to Console.Out during one test; assertions search its whole
        /// text. xUnit builds a new instance per test, so each test starts with an empty log.
        /// </summary>
        readonly StringWriter log = new ConsoleLog();
        /// <summary>
        /// The console as it stood before the constructor ran, put back in Dispose.
        /// </summary>
        readonly TextWriter console = Console.Out;
        /// <summary>
        /// Null until Start runs.
        /// </summary>
        ClientSession client;

        public HeroesTests()
        {
            // The stand-in writes each action it answers, and the client its requests, on the console.
            Console.SetOut(log);
        }

        public void Dispose()
        {
            // The console goes back first, so output written while the session closes goes to the
            // real console, not this test's log.
            Console.SetOut(console);
            // The ?. covers a test that failed before Start created the session.
            client?.Dispose();
        }

        void Start(string serverData = null)
        {
            // The scene is placed before the session is created; a null serverData passes no
            // changes to the server's data.
            Program.PlaceScene();
            client = new ClientSession(serverData, inCity: true);
        }

        void Play(params string[] lines)
        {
            foreach (string line in lines)
            {
                // One engine frame runs for each value PlayerInput.Play yields, so a line's steps
                // unfold over frames.
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                // Three extra frames let the screen react before the next line. Play does not wait
                // for server replies, so tests follow it with Until.
                EngineLoop.Run(3);
            }
        }

        void Until(Func<bool> done)
        {
            // Used wherever a step waits on a reply rather than a fixed number of frames.
            client.RunUntil(done);
        }

        static bool Shown(int frame)
        {
            // Checked right after Play without waiting, so it sees only the frames Play has run.
            return App.CurGame.GUIFrameMgr.IsActive(frame);
        }

        // A building's menu and one of its buttons.
        void Menu(string model, string feature)
        {
            // Opens the menu of the building found by its model name, then plays the feature as an
            // input line inside that menu.
            ClientSession.OpenMenu(model);
            Play(feature);
        }

        static PBViewHero HeroView(long id)
        {
            // Read inside Until conditions, so each poll sees the hero as the latest reply left
            // it.
            return (App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior).GetHero(id);
        }

        static PBViewEquip Equip(long id)
        {
            return (App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem).GetEquip(id);
        }

        static DataSysUser User => App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        // The main screen's heroes, an empty battle slot and the hero the chooser shows (the first: the
        // second is in battle from login), who joins the second in the bar; the second stays the one shown.
        void SendHeroToBattle()
        {
            Play("ButtonHeroMsg", "click HeroToBattleUI(Clone)/HeroListPanel/Grid/HeroItemNewbieGuide", "click HeroChooseUI(Clone)/Panel/Grid/ChooseHeroItem(Clone)");
            // Waits for both hero 1 in the battle list and hero 2 still current; the equipment
            // tests that follow act on HeroView(Hero).
            Until(() => HeroToBattleFrame.Inst.curHeroList.Exists(hero => hero.id == 1) && HeroToBattleFrame.curHero?.id == Hero);
        }

        [Fact]
        public void TheHerosScreenFromItsModelLevelsUpItsSkill()
        {
            Start();
            SendHeroToBattle();
            // Opens the shown hero's information from its model in the bar, then its skill tab.
            Play("click HeroToBattleUI(Clone)/HeroModelPanel/Grid/HeroModelItem(Clone)", "TabSkillMsg");
            Assert.True(Shown(GUIFrameID.HERO_INFORMATION_FRAME) && Shown(GUIFrameID.SKILL_LEVEL_UP_FRAME));

            Play("click SkillLevelUpUI(Clone)/LevelUp");
            Until(() => HeroView(Hero).skill1Level == 1);
            Assert.Contains("SendPBEnhanceHeroSkillMessage -- :1 2", log.ToString());
        }

        [Fact]
        public void AHeroOfTheListInheritsTheExperienceOfTheHeroChosen()
        {
            Start();
            Menu("altar", "BuildingFeature3Msg");
            // Lists heroes for inheriting with hero 2 chosen, taps hero 1 in the grid and
            // confirms. The logged request names 2 as heroID and 1 as inheritID.
            Play("HeroListInherit 0 " + Hero, "click HeroInheritUI(Clone)/Panel/Grid/HeroItem(Clone)", "ConfirmHeroInherit");
            // Hero 2 reaching level 3 shows the client applied the reply.
            Until(() => HeroView(Hero).level == 3);
            Assert.Contains("SendHeroInheritRequest -- heroID:2  inheritID:1", log.ToString());
        }

        [Fact]
        public void TheInheritsPreviewCountsTheExperienceOfAHeroAtTheFirstLevel()
        {
            // The hero chosen brings 550 (the third level's 300 and 250 of his own), the hero at the
            // first level 90 of his own: together past the fourth level's 600.
            Start(ClientSession.ServerData(data =>
            {
                // Stored levels count from zero: the label shows level 0 as Lv.1.
                data["city"]["heroes"][0]["level"] = 2;
                data["city"]["heroes"][0]["xp"] = 250;
                data["city"]["heroes"][1]["level"] = 0;
                data["city"]["heroes"][1]["xp"] = 90;
            }));
            Menu("altar", "BuildingFeature3Msg");
            Play("HeroListInherit 0 " + Hero, "click HeroInheritUI(Clone)/Panel/Grid/HeroItem(Clone)");
            // The label is the hero's shown level plus the levels gained, in green markup. 550 +
            // 90 = 640 passes 600, so the hero goes from Lv.1 to the fourth level, shown as +3.
            Assert.Equal("Lv.1+[00ff00]3", GameObject.Find("HeroInheritUI(Clone)").GetComponent<HeroInheritWapper>().addLevel.text);
        }

        [Fact]
        public void ASoulEvolvesItsHeroAndAnotherSoulBecomesItsHero()
        {
            Start();
            Menu("altar", "BuildingFeature4Msg");
            // Evolves hero 2 with Soul; both the star reaching 1 and the confirm frame opening
            // must hold.
            Play("HeroListEvolve " + Soul);
            Until(() => HeroView(Hero).star == 1 && Shown(GUIFrameID.HERO_EVOLVE_CONFORM_FRAME));

            // After the confirm frame closes, a tap on the first soul of the imprint grid converts
            // OtherSoul, and a new hero with id 3 appears.
            Play("ClosePromoteHeroConform", "click HeroSoulList(Clone)/Panel/GridImprint/item0/SoulItem");
            Until(() => HeroView(3) != null && Shown(GUIFrameID.HERO_INFORMATION_FRAME));
            Assert.Contains("SendPBConvertSoulToHeroMessage -- soulID:" + OtherSoul, log.ToString());
        }

        [Fact]
        public void AHeroBelowItsEvolveLevelSendsNoEvolve()
        {
            // The second hero entry is set to level 0, below what the evolve asks for, so the
            // client is expected to send nothing.
            Start(ClientSession.ServerData(data => data["city"]["heroes"][1]["level"] = 0));
            Menu("altar", "BuildingFeature4Msg");
            Play("HeroListEvolve " + Soul);
            // No reply to wait for, so a fixed 30 frames give a request time to go out before the
            // log is checked for its absence.
            EngineLoop.Run(30);
            Assert.DoesNotContain("SendHeroEvolveRequest", log.ToString());
            Assert.False(Shown(GUIFrameID.HERO_EVOLVE_CONFORM_FRAME));
        }

        [Fact]
        public void EquipmentIsPutOnStrengthenedUpgradedAndTakenOff()
        {
            Start();
            SendHeroToBattle();
            // Opens the helmet slot and picks the first equipment offered; armetId turning to
            // Helmet confirms the swap.
            Play("ChangeArmetMsg", "click EquipChooseUI(Clone)/Panel/Grid/item0/EquipChooseItem");
            Until(() => HeroView(Hero).armetId == Helmet);

            // Strengthening goes out as its screen closes.
            Play("ChangeWeaponMsg", "EquipInfo_Strength", "click EquipUpgradeUI(Clone)/EquipInfo/Button", "click EquipUpgradeUI(Clone)/Close");
            Until(() => Equip(Weapon).level == 1);

            // The upgrade takes every gem slot filled.
            Play("ChangeWeaponMsg", "click EquipInfomationUI(Clone)/Camera/Anchor/Panel/touxiang/GemParent/Gem0", "click GemInlayConfirmUI(Clone)/Inlay");
            Until(() => Equip(Weapon).slot0Gid == Gem);
            Play("EquipInfo_Upgrade");
            // The upgrade turns the weapon into configuration 30000002 and opens the evolve
            // confirm frame; both are awaited.
            Until(() => Equip(Weapon).gid == 30000002 && Shown(GUIFrameID.EQUIP_EVOLVE_CONFIRM_FRAME));

            Play("click EquipEvolveConfirmUI(Clone)/Close", "EquipInfo_TakeOff");
            // Taking the weapon off clears the hero's weaponId to 0.
            Until(() => HeroView(Hero).weaponId == 0);
        }

        [Fact]
        public void TheHelmetPastItsLastStrengthenLevelIsToldSo()
        {
            Start();
            SendHeroToBattle();
            Play("ChangeArmetMsg", "click EquipChooseUI(Clone)/Panel/Grid/item0/EquipChooseItem");
            Until(() => HeroView(Hero).armetId == Helmet);

            // The helmet's kind has a strengthening cost for its first level only.
            Play("ChangeArmetMsg", "EquipInfo_Strength", "click EquipUpgradeUI(Clone)/EquipInfo/Button");
            Until(() => Equip(Helmet).level == 1);
            // Ten frames pass between the first strengthen's reply and the second press.
            EngineLoop.Run(10);
            Play("click EquipUpgradeUI(Clone)/EquipInfo/Button");
            // With no toast found, ?. yields null and the assertion fails instead of throwing a
            // null reference.
            Assert.Contains("text_209", UnityEngine.Object.FindObjectOfType<ToastView>()?.Label.text);
        }

        [Fact]
        public void AGemIsCombinedAndSetAndOneTakenOutOfTheEquipment()
        {
            // The first equipment entry starts with Gem in slot 0; the last step unloads slot 0 of
            // the weapon and waits for it to read 0.
            Start(ClientSession.ServerData(data => data["city"]["equips"][0]["slot0Gid"] = Gem));
            SendHeroToBattle();
            Play("ChangeArmetMsg", "click EquipChooseUI(Clone)/Panel/Grid/item0/EquipChooseItem");
            Until(() => HeroView(Hero).armetId == Helmet);

            // The helmet's slot takes a gem the player has not: it is combined from its materials,
            // then the slot sets it.
            Play("ChangeArmetMsg", "click EquipInfomationUI(Clone)/Camera/Anchor/Panel/touxiang/GemParent/Gem0");
            // Checked without waiting: the stack frame opens from input alone.
            Assert.True(Shown(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME));
            Play("click GemAcquireStackUI(Clone)/Synthesis");
            // Waits until the combined gem is in the user's gems and the stack frame has closed,
            // so the next tap on the slot finds the gem.
            Until(() => User.MainUser.gem.Any(gem => gem.gid == CombinedGem) && !Shown(GUIFrameID.GEM_ACQUIRE_STATCK_FRAME));
            Play("click EquipInfomationUI(Clone)/Camera/Anchor/Panel/touxiang/GemParent/Gem0", "click GemInlayConfirmUI(Clone)/Inlay");
            // The server's action line shows the inlay arrived; only then is the client's request
            // line checked.
            Until(() => log.ToString().Contains("GameServer: GemInlay"));
            Assert.Contains("SendGemInlayRequset equipID:" + Helmet, log.ToString());

            Play("click EquipInfomationUI(Clone)/Camera/Anchor/Panel/Close");
            Until(() => !Shown(GUIFrameID.EQUIP_INFORMATION_FRAME));
            Play("ChangeWeaponMsg", "EquipInfo_GemInlay", "UnloadGem 0");
            Until(() => Equip(Weapon).slot0Gid == 0);
        }

        // The bag's row showing the item of that configuration.
        static string BagRow(int gid)
        {
            // Rows come from the bag grid's children in display order, so the index follows the
            // bag's current sort.
            var rows = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BAG_FRAME).rootObject.GetComponent<BagFrameWrapper>().Grid.GetComponentsInChildren<BagItem>();
            // A gid held by no row gives index -1 in the path.
            return "BagUI(Clone)/Panel/Grid/Item(Clone)[" + Array.FindIndex(rows, row => row.gameItem.itemGid == gid) + "]";
        }

        [Fact]
        public void TheBagSellsTheItemShownSortsAndUsesItsItems()
        {
            Start();
            Play("ButtonBagMsg");
            Play("click " + BagRow(50000011) + "/Icon", "SellBagItem", "ItemConfirm");
            Until(() => log.ToString().Contains("GameServer: ItemSell"));
            // Selling one of configuration 50000011 sends its instance id 502 with count 1.
            Assert.Contains("SendSellBagItemRequset id:502 gid:50000011 num:1", log.ToString());

            // The stand-in's sorted bag starts with the skill stones.
            Play("click BagUI(Clone)/Sort");
            // Polls the client's item list, not the grid, for the sorted order.
            Until(() => User.MainUser.items[0].id == 503);

            // The experience item goes to the hero the player then taps in the hero list.
            Play("click " + BagRow(50000010) + "/Use", "click HeroListUI(Clone)/Panel/Grid/item0/Hero0", "CloseHeroList");
            Until(() => User.MainUser.gold == 1100);
            // Tab-separated as the client writes it: item instance 501, count 1, target hero 2.
            Assert.Contains("SendPBItemUseMessage\t\tId = 501\tCount = 1\ttargetId = " + Hero, log.ToString());
        }

        [Fact]
        public void ATasksGemLinkShowsTheGemsAndOneIsPicked()
        {
            Start();
            Play("OpenTaskListMsg");
            // The task rows are built after the list opens, so the test waits for the third row's
            // link.
            Until(() => GameObject.Find("TaskListUI(Clone)/Panel/Grid/item2/Link") != null);
            Play("click TaskListUI(Clone)/Panel/Grid/item2/Link");
            Until(() => Shown(GUIFrameID.GEM_FRAME));
            // The player's gem, among all gems and among the attack gems.
            Until(() => GameObject.Find("GemUI(Clone)/Attack/Grid/Gem(Clone)") != null);
            // The All grid's first gem row is read only after the Attack grid has filled.
            GemItem row = GameObject.Find("GemUI(Clone)/All/Grid/Gem(Clone)").GetComponent<GemItem>();
            Assert.Equal(Gem, row.gameItem.itemGid);

            Play("click GemUI(Clone)/All/Grid/Gem(Clone)");
            // The info panel shows within the frames Play runs after the click.
            Assert.True(row.LookInfo.activeSelf);
            Play("click GemUI(Clone)/Close");
            Until(() => !Shown(GUIFrameID.GEM_FRAME));
        }

        [Fact]
        public void TheForgeDecomposesEquipmentAndTheGemHouseGemsAndFragments()
        {
            Start();
            Menu("forge", "BuildingFeature3Msg");
            Play("click EquipDecompose2UI(Clone)/Select", "click EquipSelectUI(Clone)/Weapon/Grid/item0/EquipItem", "click EquipDecompose2UI(Clone)/Decompose");
            // Equipment 102 gone and the reward frame open both mark the reply.
            Until(() => Equip(102) == null && Shown(GUIFrameID.RECEIVE_REWARD_FRAME));

            Play("EquipDecompose2CloseBtn");
            Menu("gemhouse", "BuildingFeature2Msg");
            // Selects the first gem, confirms the choice, then decomposes; the request lists Gem
            // with count 1.
            Play("click GemDecomposeUI(Clone)/Select", "click GemSelectUI(Clone)/Gems/Grid/item0/Gem(Clone)", "click GemSelectUI(Clone)/Confirm", "click GemDecomposeUI(Clone)/Decompose");
            Until(() => log.ToString().Contains("GameServer: GemDecompose"));
            Assert.Contains("SendGemDecomposeRequest w/ IDs: " + Gem + ", Counts: 1", log.ToString());

            Play("GemDecomposeCloseBtn");
            Menu("gemhouse", "BuildingFeature4Msg");
            Play("click EquipFragmentUI(Clone)/Panel/Grid/Item(Clone)/Bar");
            // Collecting from the fragment bar brings the first fragment count to 5.
            Until(() => User.MainUser.gemFragment[0].count == 5);
        }

        [Fact]
        public void TheAltarSacrificesWhatFillsItAndResetsAHero()
        {
            Start();
            Menu("altar", "BuildingFeatureMsg");
            Play("click HeroAltarUI(Clone)/Slots/Hero0", "click HeroAltarChooseUI(Clone)/SoulPanel/Grid/Soul(Clone)", "ConfirmHeroChooseAltar");
            // Exactly one soul is in the altar before the sacrifice.
            Assert.Single(HeroAltarFrame.Instance.alreadyPutinedPbViewIDictionray);
            Play("HeroSacrificeMsg");
            // The sacrifice point reaching 20 marks the reply.
            Until(() => User.MainUser.altar.sacrificePoint == 20);

            Play("click HeroAltarUI(Clone)/Reset/Hero", "click HeroChooseUI(Clone)/Panel/Grid/ChooseHeroItem(Clone)", "HeroResetMsg");
            // The reset brings hero 1's stored level back to 0.
            Until(() => HeroView(1).level == 0);
        }
    }
}
