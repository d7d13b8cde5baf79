using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using Xunit;

namespace Tests.Adventure
{
    // A new player of the stand-in, on the first guide: its steps look the chapter's buttons up while
    // the scenes change (before the chapter's levels are made, and in the battle).
    [Collection("Engine")]
    public class FirstGuideTests : BattlePlayer
    {
        public FirstGuideTests() : base(onTheFirstGuide: true)
        {
        }

        [Fact]
        public void BackFromALevelsBattleTheChaptersLevelsTakeThePlayersClicks()
        {
            Play("OpenInstanceMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
            Play("click UI Root/ChapterButtonSet/ChapterButton81000001", "click UI Root/LevelCanvas/LevelBtn89000002",
                "click AdventureLevelInfo(Clone)/TweenRoot/FightButton");
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Play("AutoFormation", "BattleConfirmButton");
            var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            client.RunUntil(() => battle.GetCurrentBattleManager().isFinished, 30);
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_RESULT_FRAME));
            Play("CloseBattleResultMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);

            Play("click UI Root/LevelCanvas/LevelBtn89000001");
            Assert.True(Shown(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME));
        }
    }
}
