using System;
using System.IO;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Adventure
{
    // The arena, the loot and a report's revenge as a player plays them: the ranks, the challenge's
    // search and spy, and the fights the engine plays back from the server's to their result.
    [Collection("Engine")]
    public class PvpTests : IDisposable
    {
        readonly ClientSession client;
        readonly StringWriter serverLog = new StringWriter();
        readonly TextWriter console = Console.Out;

        public PvpTests()
        {
            Transform sceneCamera = GameObject.Find("Main Camera").transform;
            sceneCamera.tag = "MainCamera";
            sceneCamera.position = new Vector3(0, 30, -30);
            sceneCamera.rotation = Quaternion.Euler(45, 0, 0);
            client = new ClientSession(inCity: true);
            Console.SetOut(TextWriter.Synchronized(serverLog));
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client.Dispose();
        }

        static void Play(params string[] lines)
        {
            foreach (string line in lines)
            {
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                EngineLoop.Run(30);
            }
        }

        void Served(string action)
        {
            client.RunUntil(() => serverLog.ToString().Contains("GameServer: " + action));
        }

        static bool Shown(int frameId)
        {
            GUIFrame frame = App.CurGame.GUIFrameMgr.GetFrame(frameId);
            return frame.isActived && frame.rootObject.activeInHierarchy;
        }

        static DataSysBattleList BattleList => App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;

        void OpenTheArena()
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARENA_FRAME);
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
            // As the fragment's information asks for the players holding it.
            LootListFrame.m_Instance.HandleFragmentClick(32000001);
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
            var report = (BattleReportFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_REPORT_FRAME);
            report.reportItem = new ReportItem { MailType = MailType.DefenceReport, ID = 7, OppoUserID_ = 101, OppoUserName_ = "Rival" };
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_REPORT_FRAME);
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_REPORT_FRAME));
            Play("click BattleReportUI(Clone)/Revenge");
            FightTheServersFight("ArenaPVPFight");
            Assert.Contains("SendArenaPVPFightMessageRequset, oppid:101    mailID:7", serverLog.ToString());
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
    }
}
