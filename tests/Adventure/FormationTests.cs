/*
 * Opens the first chapter's level 89000002 through BattlePlayer's ToTheBattleOf, plays drags and
 * formation commands as player lines, then counts the player's own characters in the logic scene
 * and reads the battle frame's stock tables. MyWarriorsOnTheField is read afresh each time, so a
 * count taken before a line can be compared with one taken after it. FormationAtTheHeroCapTests
 * edits the server data before login, after BattlePlayer's own guide edits, so its test starts
 * from a different roster and cap.
 */
using System.Linq;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using Xunit;

namespace Tests.Adventure
{
    // The battle screen's formation before a level's fight, as a player makes, keeps and takes it.
    [Collection("Engine")]
    public class FormationTests : BattlePlayer
    {
        /// <summary>
        /// Keeps only the type-302 logic objects whose character data component reports
        /// IsMyCharacter, so characters not marked as the player's are left out of the count.
        /// </summary>
        static int MyWarriorsOnTheField => App.CurGame.LogicSceneMgr.GetLogicObjsByType(302).Count(o => (o.GetComp(200) as CharacterDataComp).IsMyCharacter);


        [Fact]
        public void AWarriorDraggedFromTheBarStandsOnTheFieldWhereItIsDropped()
        {
            ToTheBattleOf(89000002);
            // The two numbers after the path are the drop point handed to the drag.
            Play("drag BattleMainUI(Clone)/MainUIS/SoldierBoard/AnchorBottom/WarriorItem2 -3.41 0.31");
            Assert.Equal(1, MyWarriorsOnTheField);
            Assert.Equal(9, BattleMainFrame.warroirStockDic[21000001]);
        }

        [Fact]
        public void TheAutoFormationPressedAgainPlacesNoHeroTwice()
        {
            ToTheBattleOf(89000002);
            Play("AutoFormation");
            int placed = MyWarriorsOnTheField;
            // A second press must leave the count unchanged: the formation already placed is not
            // added to.
            Play("AutoFormation");
            Assert.Equal(placed, MyWarriorsOnTheField);
        }

        [Fact]
        public void ASavedFormationLoadsBackEveryWarrior()
        {
            ToTheBattleOf(89000002);
            Play("AutoFormation");
            int placed = MyWarriorsOnTheField;
            Play("SaveFormation", "click FormationUI(Clone)/Grid/FormationItem(Clone)", "type FormationSetNameUI(Clone)/Input Front",
                "click FormationSetNameUI(Clone)/Confirm", "ClearFormation");
            Assert.Equal(0, MyWarriorsOnTheField);

            // ClearFormation has just emptied the field, so any count restored here can only come
            // from the saved slot.
            Play("LoadFormation", "click FormationUI(Clone)/Grid/FormationItem(Clone)");
            Assert.Equal(placed, MyWarriorsOnTheField);
        }
    }

    // Both heroes sent to battle, and one hero allowed on the field.
    [Collection("Engine")]
    public class FormationAtTheHeroCapTests : BattlePlayer
    {
        public FormationAtTheHeroCapTests() : base(change: data =>
        {
            data["city"]["heroes"][0]["heroState"] = 1;
            data["conf"]["levelConf"][0]["battleCount"] = 1;
        }) { }

        [Fact]
        public void AHeroDroppedAtTheCapReplacesOnlyAHero()
        {
            ToTheBattleOf(89000002);
            Play("drag BattleMainUI(Clone)/MainUIS/SoldierBoard/AnchorBottom/WarriorItem3 -2.79 1.55",
                "drag BattleMainUI(Clone)/MainUIS/SoldierBoard/AnchorBottom/WarriorItem1 -3.41 1.55",
                "drag BattleMainUI(Clone)/MainUIS/SoldierBoard/AnchorBottom/WarriorItem2 -2.79 1.55");
            Assert.Equal(9, BattleMainFrame.warroirStockDic[21000001]);
            Assert.Equal(1, BattleMainFrame.myHeroGidStockDic[2]);

            Play("drag BattleMainUI(Clone)/MainUIS/SoldierBoard/AnchorBottom/WarriorItem2 -3.41 1.55");
            Assert.Equal(1, BattleMainFrame.myHeroGidStockDic[1]);
            Assert.Equal(0, BattleMainFrame.myHeroGidStockDic[2]);
        }
    }
}
