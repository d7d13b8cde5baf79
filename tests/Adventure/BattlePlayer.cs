using System;
using System.IO;
using System.Text.Json.Nodes;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;

namespace Tests.Adventure
{
    /// <summary>
    /// A player in the stand-in's city (the scene's camera and the crusade's airship placed as the
    /// host places them) who types lines a few frames apart; the stand-in's console says what reached it.
    /// </summary>
    public abstract class BattlePlayer : IDisposable
    {
        protected readonly ClientSession client;
        protected readonly StringWriter serverLog = new ConsoleLog();
        readonly TextWriter console = Console.Out;

        // A player past the first guide unless the test wants the stand-in's new player, who is on it
        // (it leads the first fight, whose reply names the next guide); a test's own changes to the
        // stand-in's data come after.
        protected BattlePlayer(bool onTheFirstGuide = false, Action<JsonNode> change = null)
        {
            Program.PlaceScene();
            client = new ClientSession(onTheFirstGuide ? null : ClientSession.ServerData(data =>
            {
                data["city"]["userGuide"]["status"] = "PBGuideStatusFinish";
                data["replies"]["InstanceFight"]["commonResponse"]["city"].AsObject().Remove("userGuide");
                change?.Invoke(data);
            }), inCity: true);
            Console.SetOut(serverLog);
            // A chapter's button takes a click a second after the last one: the player reads the city first.
            EngineLoop.Run(40);
        }

        public void Dispose()
        {
            Console.SetOut(console);
            client.Dispose();
        }

        protected static void Play(params string[] lines)
        {
            foreach (string line in lines)
            {
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                EngineLoop.Run(30);
            }
        }

        // The first chapter's level, from the adventure's map, to its battle screen.
        protected void ToTheBattleOf(int level)
        {
            Play("OpenInstanceMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
            Play("click UI Root/ChapterButtonSet/ChapterButton81000001", "click UI Root/LevelCanvas/LevelBtn" + level,
                "click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
        }

        protected void Served(string action)
        {
            client.RunUntil(() => serverLog.ToString().Contains("GameServer: " + action));
        }

        protected static bool Shown(int frameId)
        {
            GUIFrame frame = App.CurGame.GUIFrameMgr.GetFrame(frameId);
            return frame.isActived && frame.rootObject != null && frame.rootObject.activeInHierarchy;
        }
    }
}
