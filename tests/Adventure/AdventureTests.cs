using System;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Adventure
{
    // The adventure as a player plays it from the city's main screen: the chapters' scene, a level's
    // information, the battle screen where the engine fights the level's enemy to its result, and
    // the stand-in's replies to what the client sends.
    [Collection("Engine")]
    public class AdventureTests : BattlePlayer
    {
        const string Chapter = "UI Root/ChapterButtonSet/ChapterButton81000001";

        static DataSysAdventure Adventure => App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure) as DataSysAdventure;

        void EnterTheAdventure()
        {
            Play("OpenInstanceMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
        }

        // The battle screen's formation and start; the engine fights to its result and the result
        // screen shows what the server said of it.
        void FightToTheResult(string fightAction)
        {
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Play("AutoFormation", "BattleConfirmButton");
            var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            client.RunUntil(() => battle.GetCurrentBattleManager().isFinished, 30);
            Served(fightAction);
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_RESULT_FRAME));
            Assert.True(BattleResultFrame.m_BattleSummary.leftWin);
        }

        [Fact]
        public void ALevelsBattleRunsTheEngineToItsResultWhichReachesTheServer()
        {
            EnterTheAdventure();
            Play("click " + Chapter, "click UI Root/LevelCanvas/LevelBtn89000002");
            Assert.True(Shown(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME));

            Play("click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
            Served("InstancePrepare");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is Battle3DState);
            // The level's enemy, from the prepare reply, stands on the field before the fight.
            client.RunUntil(() => App.CurGame.LogicSceneMgr.GetLogicObjsByType(302).Count(o => !(o.GetComp(200) as CharacterDataComp).IsMyCharacter) == 4);
            // A tap on one of its troops (a monster) shows its information: its hit points at its level.
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Play("tap monster_001.prefab(Clone)");
            Assert.True(Shown(GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME));
            Assert.Equal("100", GameObject.Find("EmenyWarriorTipsUI(Clone)/Root/HP").GetComponent<UILabel>().text);
            FightToTheResult("InstanceFight");
            Assert.Equal(1, Adventure.GetLevelRank(89000002));

            // Back to the chapter the level belongs to.
            Play("CloseBattleResultMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
        }

        [Fact]
        public void ALevelIsSweptOnceAndWithItsTriesUsedItsResetIsBought()
        {
            EnterTheAdventure();
            // The first level, won, with a try left and the player's sweep tickets. It opens on its next
            // difficulty, not yet won, which no sweep takes: the player picks the won one.
            Play("click " + Chapter, "click UI Root/LevelCanvas/LevelBtn89000001");
            Assert.Null(GameObject.Find("AdventureLevelInfo(Clone)/TweenRoot/SweepOnceButton"));
            Play("click AdventureLevelInfo(Clone)/TweenRoot/Difficulty0", "click AdventureLevelInfo(Clone)/TweenRoot/SweepOnceButton");
            Served("InstanceSweep");
            client.RunUntil(() => Shown(GUIFrameID.ADVENTURE_SWEEP_RESULT_FRAME));
            // A round a sweep, laid out as the screen updates.
            client.RunUntil(() => UnityEngine.Object.FindObjectsOfType<AdventureSweepRound>().Length == 1);
            Assert.Equal(0, Adventure.GetLevelSweepCountLeft(89000001));

            // No try left: the sweep offers the level's reset, bought with diamonds.
            Play("AdventureSweepResultCloseBtn", "click AdventureLevelInfo(Clone)/TweenRoot/SweepOnceButton", "CommonDialogFeature1");
            Served("ItemBuy");
            Assert.Contains("Buying ResetItem w/ GID: 50000006", serverLog.ToString());
        }

        [Fact]
        public void AChaptersStarChestOpensAndShowsItsRewards()
        {
            EnterTheAdventure();
            Play("click " + Chapter, "click UI Root/ChestInfoBoard", "click AdventureReward(Clone)/Chest0/Withdraw");
            Served("StarChestOpen");
            client.RunUntil(() => Shown(GUIFrameID.RECEIVE_REWARD_FRAME));
            Assert.True(Adventure.IsStarChestWithdrawn(81000001, 0));
        }

        [Fact]
        public void AnEliteChaptersLevelIsFoughtInEliteMode()
        {
            EnterTheAdventure();
            Play("click UI Root/ModeButton");
            client.RunUntil(() => (App.CurGame.GameStateMgr.CurrentState as AdventureChapterState).Mode == AdventureChapterState.AdventureMode.Elite);
            Play("click " + Chapter, "click EliteAdventureLevelInfo(Clone)/Panel/FightButton");
            Served("EliteInstancePrepare");
            FightToTheResult("EliteInstanceFight");
        }

        // A session's second battle opens its battle screen as the first did.
        [Fact]
        public void AnEliteLevelIsFoughtAfterALevelsBattle()
        {
            EnterTheAdventure();
            Play("click " + Chapter, "click UI Root/LevelCanvas/LevelBtn89000002", "click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
            FightToTheResult("InstanceFight");
            // The player reads the result (its screen takes the battle screen's place) before leaving it.
            EngineLoop.Run(30);
            Play("CloseBattleResultMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);

            Play("click UI Root/LevelMapClose", "click UI Root/ModeButton", "click " + Chapter, "click EliteAdventureLevelInfo(Clone)/Panel/FightButton");
            Served("EliteInstancePrepare");
            FightToTheResult("EliteInstanceFight");
        }

        // The result's fight again shows the battle screen for the level's next fight; fight next after
        // the first chapter's last level fights the second chapter's level, whose way back opens that
        // chapter's level map (its level on the second island, its star chests).
        [Fact]
        public void ALevelIsFoughtAgainAndTheNextFromItsResult()
        {
            EnterTheAdventure();
            Play("click " + Chapter, "click UI Root/LevelCanvas/LevelBtn89000002", "click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
            FightToTheResult("InstanceFight");
            EngineLoop.Run(30);
            Play("click BattleResultUI(Clone)/Panel/Buttons/FightAgain");
            FightToTheResult("InstanceFight");
            EngineLoop.Run(30);
            Play("click BattleResultUI(Clone)/Panel/Buttons/FightNext");
            FightToTheResult("InstanceFight");
            EngineLoop.Run(30);
            Play("CloseBattleResultMsg");
            client.RunUntil(() => GameObject.Find("UI Root/ChestInfoBoard") != null);
        }

        // The result's playback replays the fight the player fought on the battle screen, whose quit
        // at the playback's end leads back to the level's chapter.
        [Fact]
        public void ALevelsResultIsPlayedBackAndLeftForItsChapter()
        {
            EnterTheAdventure();
            Play("click " + Chapter, "click UI Root/LevelCanvas/LevelBtn89000002", "click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
            FightToTheResult("InstanceFight");
            // The player reads the result (its screen takes the battle screen's place) before the replay.
            EngineLoop.Run(30);
            Play("BattleResultPlayPlayBack");
            Assert.Equal(Battle3DState.EBattleState.eFighting, Battle3DState.curBattleState_);
            var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            client.RunUntil(() => battle.GetCurrentBattleManager().isFinished && Battle3DState.curBattleState_ == Battle3DState.EBattleState.eIdle, 30);
            Assert.True(Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Assert.True(GameObject.Find("BattleMainUI(Clone)/MainUIS/MainPanel/AnchorTopLeft/PlayBackQuit").activeInHierarchy);
            Play("BattleQuit");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
        }

        [Fact]
        public void AnEventAdventuresLevelIsFoughtFromItsZone()
        {
            // The expedition camp's menu opens its zone.
            ClientSession.OpenMenu("expeditioncamp");
            Play("BuildingFeatureMsg");
            client.RunUntil(() => Shown(GUIFrameID.EVENT_ADVENTURE_FRAME));
            Play("click EventAdventureUI(Clone)/Entry0", "click EventAdventureDifficultyUI(Clone)/Grid/LevelBtn(Clone)",
                "click EventAdventureLevelInfo(Clone)/Panel/FightButton");
            Served("RaidInstancePrepare");
            FightToTheResult("RaidInstanceFight");
            Assert.Equal(1, (App.CurGame.DataSysMgr.GetDataSys(DataSysID.EventAdventure) as DataSysEventAdventure).GetData(1).count);

            // Back in the city a building's tap opens its menu.
            Play("CloseBattleResultMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is BuildingState);
            ClientSession.OpenMenu("expeditioncamp");
            Assert.True(Shown(GUIFrameID.BUILDING_MENU_SELECT_FRAME));
        }

        // An event adventure's levels, opened again, are listed once.
        [Fact]
        public void AnEventAdventuresLevelsOpenedAgainAreListedOnce()
        {
            ClientSession.OpenMenu("expeditioncamp");
            Play("BuildingFeatureMsg");
            client.RunUntil(() => Shown(GUIFrameID.EVENT_ADVENTURE_FRAME));
            Play("click EventAdventureUI(Clone)/Entry0", "EventAdventureDifficultyCloseBtn", "click EventAdventureUI(Clone)/Entry0");
            Assert.Equal(1, GameObject.Find("EventAdventureDifficultyUI(Clone)/Grid").transform.childCount);
        }

        // A level with a story before its fight, told by a speaker of the story alone: no warrior has its id.
        [Collection("Engine")]
        public class ALevelsStory : BattlePlayer
        {
            public ALevelsStory() : base(change: data => data["conf"]["scenarioConfs"] = JsonNode.Parse(
                "[{ \"gid\": 1, \"timePointType\": 1, \"gamePoint\": 89000002, \"serialNumber\": 1, \"interlocutorType\": \"ENEMY\", \"roleId\": 22000099,"
                + " \"model\": \"npc_001\", \"texture\": \"npc_001_texture\", \"animationType\": 1, \"dialogId\": \"story_1\" }]"))
            {
            }

            // Its model, loaded, waits hidden for its line.
            [Fact]
            public void TheStorysSpeakerIsLoadedAndWaitsHiddenForItsLine()
            {
                Play("OpenInstanceMsg");
                client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
                Play("click " + Chapter, "click UI Root/LevelCanvas/LevelBtn89000002", "click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
                client.RunUntil(() => Shown(GUIFrameID.SCENARIO_FRAME));
                var story = UnityEngine.Object.FindObjectOfType<ScenarioFrameWrapper>();
                client.RunUntil(() => story.NPCLeftAnchor.childCount == 1);
                EngineLoop.Run(30);
                Assert.False(story.NPCLeftAnchor.GetChild(0).gameObject.activeSelf);
            }
        }
    }
}
