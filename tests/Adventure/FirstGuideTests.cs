using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using Tests.Support;
using UnityEngine;
using Xunit;

namespace Tests.Adventure
{
    // A new player of the stand-in, on the first guide: its steps look the chapter's buttons up while
    // the scenes change (before the chapter's levels are made, and in the battle).
    [Collection("Engine")]
    public class FirstGuideTests
    {
        [Fact]
        public void BackFromALevelsBattleTheChaptersLevelsTakeThePlayersClicks()
        {
            Transform sceneCamera = GameObject.Find("Main Camera").transform;
            sceneCamera.tag = "MainCamera";
            sceneCamera.position = new Vector3(0, 30, -30);
            sceneCamera.rotation = Quaternion.Euler(45, 0, 0);
            using (var client = new ClientSession(inCity: true))
            {
                EngineLoop.Run(40);
                Play("OpenInstanceMsg");
                client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
                Play("click UI Root/ChapterButtonSet/ChapterButton81000001", "click UI Root/LevelCanvas/LevelBtn89000002",
                    "click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
                client.RunUntil(() => Battle3DState.IsCachingAssetDone && App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.BATTLE_MAIN_FRAME));
                Play("AutoFormation", "BattleConfirmButton");
                var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
                client.RunUntil(() => battle.GetCurrentBattleManager().isFinished, 30);
                client.RunUntil(() => App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_RESULT_FRAME).rootObject?.activeInHierarchy == true);
                Play("CloseBattleResultMsg");
                client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);

                Play("click UI Root/LevelCanvas/LevelBtn89000001");
                Assert.True(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME));
            }
        }

        static void Play(params string[] lines)
        {
            foreach (string line in lines)
            {
                foreach (int _ in PlayerInput.Play(line)) EngineLoop.Run(1);
                EngineLoop.Run(30);
            }
        }
    }
}
