/*
 * Runs a new player who is still on the first guide through the first level's battle: formation, a
 * fight to its result and back to the chapter. One test then clicks a chapter's level button. The
 * other drags the guide's hero onto the field, checks the guide's step before and after, and after
 * leaving for the city expects the next guide.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.NewbieGuideManager;
using LittleEmpire2.GameLogic.UI;
using Xunit;

namespace Tests.Adventure
{
    // A new player of the stand-in, on the first guide: its steps look the chapter's buttons up while
    // the scenes change (before the chapter's levels are made, and in the battle).
    [Collection("Engine")]
    public class FirstGuideTests : BattlePlayer
    {
        /// <summary>
        /// With onTheFirstGuide true, the base passes null data to ClientSession, so the guide's
        /// status and the InstanceFight reply's userGuide are not overridden.
        /// </summary>
        public FirstGuideTests() : base(onTheFirstGuide: true)
        {
        }

        static NewbieGuideMgr Guide => App.CurGame.NewbieGuideManager;

        void FightToTheResultAndBack()
        {
            // The battle state is taken once, before waiting, so the wait polls that battle's
            // manager.
            var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            client.RunUntil(() => battle.GetCurrentBattleManager().isFinished, 30);
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_RESULT_FRAME));
            Play("CloseBattleResultMsg");
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is AdventureChapterState);
        }

        [Fact]
        public void BackFromALevelsBattleTheChaptersLevelsTakeThePlayersClicks()
        {
            ToTheBattleOf(89000001);
            Play("AutoFormation", "BattleConfirmButton");
            FightToTheResultAndBack();

            Play("click UI Root/LevelCanvas/LevelBtn89000001");
            Assert.True(Shown(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME));
        }

        [Fact]
        public void TheGuidesHeroDraggedOntoTheFieldLeadsToItsFightAndTheNextGuide()
        {
            ToTheBattleOf(89000001);
            Assert.Equal(4, Guide.CurrentStep);
            // Moving WarriorItem1 onto the field is what moves the guide from step 4 to 5.
            Play("drag BattleMainUI(Clone)/MainUIS/SoldierBoard/AnchorBottom/WarriorItem1 -3.41 0.31");
            Assert.Equal(5, Guide.CurrentStep);

            Play("BattleConfirmButton");
            FightToTheResultAndBack();
            Play("click UI Root/LevelMapClose", "click UI Root/ChapterMapClose");
            // Step 0 with guide id 2 means the first fight's reply started the next guide.
            client.RunUntil(() => App.CurGame.GameStateMgr.CurrentState is BuildingState && Guide.CurrentStep == 0);
            Assert.Equal(2, Guide.CurrentGuideId);
        }
    }
}
