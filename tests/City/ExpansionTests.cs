using System;
using System.IO;
using System.Linq;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using Tests.Adventure;
using Tests.Support;
using Xunit;

namespace Tests.City
{
    // The land's expansion as a player fights it from the city: the next land piece's fights, the
    // enemy of the prepare's reply, the engine's fight to its result and the server's answer.
    [Collection("Engine")]
    public class ExpansionTests : BattlePlayer
    {
        [Fact]
        public void TheNextLandPiecesFightStartsFromItsPreparedEnemyAndEndsInItsResult()
        {
            Play("tap m2", "click ExpandTerrainUI(Clone)/Camera/Anchor/Panel/guanka1");
            Served("EnlargeCityPrepare");
            client.RunUntil(() => Battle3DState.IsCachingAssetDone && Shown(GUIFrameID.BATTLE_MAIN_FRAME));
            Assert.Equal(3, App.CurGame.LogicSceneMgr.GetLogicObjsByType(302).Count(o => !(o.GetComp(200) as CharacterDataComp).IsMyCharacter));

            Play("AutoFormation", "BattleConfirmButton");
            var battle = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
            client.RunUntil(() => battle.GetCurrentBattleManager().isFinished, 30);
            Served("EnlargeCityFight");
            client.RunUntil(() => Shown(GUIFrameID.BATTLE_RESULT_FRAME));
            Assert.True(BattleResultFrame.m_BattleSummary.leftWin);
        }

        // A player past the piece's fifth and last fight: its screen opens on the five fights won.
        [Collection("Engine")]
        public class PastTheLastFight : BattlePlayer
        {
            public PastTheLastFight() : base(change: data => data["city"]["enlargeProgress"] = 6)
            {
            }

            [Fact]
            public void TheLandPiecesScreenOpensWithNoStageLeft()
            {
                var errors = new ConsoleLog();
                TextWriter engineErrors = Console.Error;
                Console.SetError(errors);
                try
                {
                    Play("tap m2");
                    Assert.True(Shown(GUIFrameID.EXPAND_TERRAIN_FRAME));
                    Assert.DoesNotContain("ExpandTerrainFrameWrapper", errors.ToString());
                }
                finally
                {
                    Console.SetError(engineErrors);
                }
            }
        }
    }
}
