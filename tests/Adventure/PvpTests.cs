using System;
using System.IO;
using System.Text.Json.Nodes;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using com.zenmera.highlordserver.proto.view;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Adventure
{
    // The arena, the loot and a report's revenge as a player plays them: the ranks, the challenge's
    // search and spy, and the fights the engine plays back from the server's to their result.
    [Collection("Engine")]
    public class PvpTests : BattlePlayer
    {
        static DataSysBattleList BattleList => App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;

        // The stand-in's second achievement's link leads to the arena.
        void OpenTheArena()
        {
            Play("OpenTaskListMsg", "click TaskListUI(Clone)/Panel/Grid/item1/Link");
            client.RunUntil(() => Shown(GUIFrameID.ARENA_FRAME));
        }

        [Fact]
        public void AChallengeFightsTheOpponentFoundAndSpiedOnToTheResult()
        {
            OpenTheArena();
            Play("ToBattleMsg", "FindEnemyMsg");
            Served("FindPVPOpponent");
            client.RunUntil(() => DataSysBattleList.PVP_DefMap.userSimple != null);
            Assert.Equal(102, DataSysBattleList.PVP_DefMap.userSimple.id);

            Play("InvestigateEnemyMsg");
            Served("SpyUserHero");
            Play("ChallengeMsg");
            FightTheServersFight("ArenaPVPFight");
            Assert.True((App.CurGame.GameStateMgr.CurrentState as Battle3DState).GetCurrentBattleManager().isFinished);
            Assert.Contains("SendArenaPVPFightMessageRequset, oppid:102", serverLog.ToString());
        }

        // The battle screen's formation and start; the server's fight, played back, skipped to its
        // end, shows the result.
        void FightTheServersFight(string fightAction)
        {
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Play("AutoFormation", "BattleConfirmButton");
            Served(fightAction);
            client.RunUntil(() => Battle3DState.curBattleState_ == Battle3DState.EBattleState.eFighting);
            Play("BattleSkip");
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_RESULT_FRAME));
        }

        [Fact]
        public void ALootTargetIsAttackedFromTheFragmentsLootList()
        {
            // The treasure box's loot shows the artifact's fragments; the information of one the
            // player lacks asks for the players holding it.
            ClientSession.OpenMenu("b_017_treasurebox_1");
            Play("BuildingFeatureMsg", "click LootUI(Clone)/middle/PanelCombine/ArtifactCombineItem/NewguideFragmentPiece0", "click ArtifactFragmentInfoUI(Clone)/ConfirmButton");
            Served("ArenaGrabFindOpps");
            client.RunUntil(() => Shown(GUIFrameID.LOOT_LIST_FRAME));
            EngineLoop.Run(5);
            Play("click LootListUI(Clone)/Region/Grid/Item(Clone)/icon");
            Assert.Equal(104, DataSysPlayBackData.enemyData.userSimple.id);
            FightTheServersFight("ArenaGrabFight");
            Assert.Contains("SendLootRequest, oppId:104  fragmentId:32000001", serverLog.ToString());
        }

        [Fact]
        public void ADefencesReportIsRevengedInTheArena()
        {
            Play("ButtonMailMsg");
            client.RunUntil(() => GameObject.Find("Mail2UI(Clone)/Defences/Scroll/Grid/ReportRow(Clone)") != null);
            Play("click Mail2UI(Clone)/Defences/Scroll/Grid/ReportRow(Clone)", "click BattleReportUI(Clone)/Revenge");
            FightTheServersFight("ArenaPVPFight");
            Assert.Contains("SendArenaPVPFightMessageRequset, oppid:101    mailID:4", serverLog.ToString());
        }

        [Fact]
        public void TheRanksAndTheRegionsRankRedrawTheBattleList()
        {
            OpenTheArena();
            Play("TopListMsg");
            Served("GetPVPTopRank");
            client.RunUntil(() => BattleList.topList.Count == 2);
            Assert.True(Shown(GUIFrameID.BATTLE_LIST_FRAME));

            Play("CloseBattleListMsg");
            OpenTheArena();
            Play("TitleListMsg");
            Served("GetPVPRegionRank");
            // The battle list's opponents, the login's, each with its battle button.
            client.RunUntil(() => UnityEngine.Object.FindObjectsOfType<BattleItem>().Length == 1);
        }

        static PBViewCrusade Crusade => (App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser).MainUser.crusade;

        // The command post opens the crusade; its start lists the friends' heroes, and going to war with them
        // (confirmed) brings the crusade's opponents.
        void StartTheCrusade()
        {
            ClientSession.Tap("Commandpost", GUIFrameID.CRUSADE_FRAME);
            Assert.True(Shown(GUIFrameID.CRUSADE_FRAME));
            Play("click AirWarUI(Clone)/BottomLeft/Start");
            Served("CrusadeFriend");
            client.RunUntil(() => Shown(GUIFrameID.FRIEND_TO_WAR_FRAME));
            Assert.Equal(new long[] { 201 }, FriendToWarFrame.Instance.confirmedFriends);
            Play("click FriendToWarUI(Clone)/GoToWar", "CommonDialogFeature1");
            Served("CrusadeChangeStatus");
            client.RunUntil(() => Crusade.currentStage == 1);
            Assert.False(Shown(GUIFrameID.COMMON_DIALOG_FRAME));
            Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<CrusadePlayerItem>().Length);
        }

        [Fact]
        public void ACrusadeOpponentIsFoughtToTheWavesResultAndItsRewards()
        {
            StartTheCrusade();
            Play("click AirWarUI(Clone)/TopRight/PlayerGrid/PlayerItem(Clone)");
            Assert.True(Shown(GUIFrameID.CRUSADE_CONFIRM_FRAME));
            Assert.Equal("Raider", CrusadeConfirmFrame.selectedOpponent.nickname);
            Play("click AirWarGoFightUI(Clone)/Fight");
            Served("CrusadeChooseOpponent");
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Assert.Equal(Battle3DState.EBattleType.eCrusade, Battle3DState.battleType);
            Play("AutoFormation", "BattleConfirmButton");
            client.RunUntil(() => Battle3DState.curBattleState_ == Battle3DState.EBattleState.eFighting);
            Play("BattleSkip");
            // The fight's result goes to the server as the battle ends.
            Served("CrusadeFight");
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_RESULT_FRAME));

            // Back in the city's crusade, the wave's result shows its rewards and bonus.
            Play("CloseBattleResultMsg");
            client.RunUntil(() => Shown(GUIFrameID.CRUSADE_RESULT_FRAME));
            Assert.Equal(2, Crusade.currentStage);
            Assert.Equal(2, UnityEngine.Object.FindObjectsOfType<ChestRewardItem>().Length);
            Play("OnCrusadeRewardCloseBtn", "click AirWarUI(Clone)/TopLeft/Reward");
            Assert.True(Shown(GUIFrameID.CRUSADE_REWARD_FRAME));
            Assert.Single(UnityEngine.Object.FindObjectsOfType<CrusadeRewardItem>());

            // Left for the city, whose command post opens the crusade again.
            Play("click AirWarRewardUI(Clone)/Close", "click AirWarUI(Clone)/TopLeft/Back");
            ClientSession.Tap("Commandpost", GUIFrameID.CRUSADE_FRAME);
            Assert.True(Shown(GUIFrameID.CRUSADE_FRAME));
        }

        // The battle screen follows the crusade's fight frame by frame: the hero's ultimate, full with no
        // enemy to cast it at, leaves the hero's head unlit (the spell's targets are found only as it is cast).
        [Fact]
        public void ACrusadeHerosFullUltimateWithNoTargetLeavesItsHeadUnlit()
        {
            var errors = new ConsoleLog();
            TextWriter engineErrors = Console.Error;
            Console.SetError(errors);
            try
            {
                StartTheCrusade();
                Play("click AirWarUI(Clone)/TopRight/PlayerGrid/PlayerItem(Clone)", "click AirWarGoFightUI(Clone)/Fight");
                client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
                Play("AutoFormation", "BattleConfirmButton");
                var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
                VALRORIO.BigSpell ultimate = battle.GetCurrentBattleManager().leftArmy.Heroes.Get(0).Ultimate;
                client.RunUntil(() => ultimate.FillRate >= 1f);
                EngineLoop.Run(5);
                Assert.Equal(VALRORIO.Spell.FAILURE_NO_TARGET, ultimate.CastFailure);
                Assert.False(UnityEngine.Object.FindObjectOfType<Assets.Scripts.GameLogic.UI.GUIWapper.SpellHeadWrapper>().HeroSkillReadyIcon.enabled);
                Assert.DoesNotContain("SpellHeadWrapper", errors.ToString());
            }
            finally
            {
                Console.SetError(engineErrors);
            }
        }

        // A player whose last crusade took the fourth of the four friends the start lists: only he is picked again.
        [Collection("Engine")]
        public class FriendsOfTheLastCrusade : BattlePlayer
        {
            public FriendsOfTheLastCrusade() : base(change: data =>
            {
                var heros = data["replies"]["CrusadeFriend"]["response"]["heros"].AsArray();
                for (int id = 202; id <= 204; id++)
                {
                    JsonNode friend = heros[0].DeepClone();
                    friend["user"]["id"] = id;
                    heros.Add(friend);
                }
                data["city"]["crusade"]["lastFriends"] = new JsonArray(204);
            })
            {
            }

            [Fact]
            public void TheLastCrusadesFriendIsPickedAndNoMoreThanThree()
            {
                ClientSession.Tap("Commandpost", GUIFrameID.CRUSADE_FRAME);
                Play("click AirWarUI(Clone)/BottomLeft/Start");
                Served("CrusadeFriend");
                client.RunUntil(() => Shown(GUIFrameID.FRIEND_TO_WAR_FRAME));
                Assert.Equal(new long[] { 204 }, FriendToWarFrame.Instance.confirmedFriends);
            }
        }

        // A player whose crusade is under way (the start's reply at login); the server answers a change of its
        // status with the troops come home and the crusade back at its start.
        [Collection("Engine")]
        public class CrusadeUnderWay : BattlePlayer
        {
            public CrusadeUnderWay() : base(change: data =>
            {
                data["city"]["crusade"] = data["replies"]["CrusadeChangeStatus"]["commonResponse"]["city"]["crusade"].DeepClone();
                data["replies"]["CrusadeChangeStatus"] = JsonNode.Parse(
                    "{ \"response\": { \"returnSoldiers\": [21000001, 5] }, \"commonResponse\": { \"city\": { \"crusade\": { \"playedCount\": 1, \"finalStage\": 3 } } } }");
            })
            {
            }

            [Fact]
            public void TheCrusadesTroopsComeHome()
            {
                ClientSession.Tap("Commandpost", GUIFrameID.CRUSADE_FRAME);
                Play("click AirWarUI(Clone)/BottomLeft/ReturnWarrior", "CommonDialogFeature1");
                Served("CrusadeChangeStatus");
                client.RunUntil(() => Shown(GUIFrameID.CRUSADE_WARRIOR_RETURN_FRAME));
                Assert.Single(UnityEngine.Object.FindObjectsOfType<BattleResultItem>());
            }

            [Fact]
            public void TheCrusadeIsResetAndLeft()
            {
                ClientSession.Tap("Commandpost", GUIFrameID.CRUSADE_FRAME);
                Play("click AirWarUI(Clone)/BottomLeft/Reset", "CommonDialogFeature1");
                Served("CrusadeChangeStatus");
                client.RunUntil(() => Crusade.currentStage == 0);
                Play("CloseWarriorReturn", "click AirWarUI(Clone)/TopLeft/Back");
                Assert.False(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.CRUSADE_FRAME));
            }
        }
    }
}
