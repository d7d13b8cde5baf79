using System;
using System.IO;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Adventure
{
    // The arena as a player plays it: its screen, the ranks, the challenge's search and spy, and a
    // challenge the engine plays back from the server's fight to its result.
    [Collection("Engine")]
    public class ArenaTests : IDisposable
    {
        readonly ClientSession client;
        readonly StringWriter serverLog = new StringWriter();
        readonly TextWriter console = Console.Out;

        public ArenaTests()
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
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Play("AutoFormation", "BattleConfirmButton");
            Served("ArenaPVPFight");

            // The server's fight is played back: skipped to its end, it shows the result.
            var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            client.RunUntil(() => Battle3DState.curBattleState_ == Battle3DState.EBattleState.eFighting);
            Play("BattleSkip");
            Assert.True(battle.GetCurrentBattleManager().isFinished);
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_RESULT_FRAME));
            Assert.Contains("SendArenaPVPFightMessageRequset, oppid:102", serverLog.ToString());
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
