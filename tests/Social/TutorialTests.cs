using LittleEmpire2;
using LittleEmpire2.GameLogic.NewbieGuideManager;
using Tests.Support;
using Xunit;

namespace Tests.Social
{
    // The tutorial: a step that waits for a button moves on when the player presses it.
    public class TutorialTests
    {
        static NewbieGuideMgr Guides => App.CurGame.NewbieGuideManager;

        // A new player of the stand-in: the first guide asks for the adventure's button on the
        // main screen; another button leaves it waiting.
        [Collection("Engine")]
        public class FirstGuide : PlayerSession
        {
            [Fact]
            public void ANewPlayersFirstGuideStartsInTheCityAndMovesOnWithTheButtonItAsksFor()
            {
                Assert.Equal((1, 0), (Guides.CurrentGuideId, Guides.CurrentStep));
                Assert.Equal("Camera/Panel/BottomLeft/ButtonInstance", Guides.CurrentGuide.mArrowDesc.instancename);

                Play("ButtonFriendsMsg", "CloseFriendsMsg");
                Assert.Equal(0, Guides.CurrentStep);

                Play("OpenInstanceMsg");
                Assert.Equal((1, 1), (Guides.CurrentGuideId, Guides.CurrentStep));
                Assert.Equal("UI Root/ChapterButtonSet/ChapterButton81000001", Guides.CurrentGuide.mArrowDesc.instancename);
            }
        }

        // A player on the task guide: its last step done, the guide is finished.
        [Collection("Engine")]
        public class TaskGuide : PlayerSession
        {
            public TaskGuide() : base(ClientSession.ServerData(data => data["city"]["userGuide"]["guideGid"] = 6))
            {
            }

            [Fact]
            public void AGuideFollowedToItsEndIsFinished()
            {
                Play("OpenTaskListMsg");
                client.RunUntil(() => IsShown("TaskListUI(Clone)/Panel/Grid/item0") && Text(LittleEmpire2.GameLogic.UI.GUIFrameID.TASK_LIST_FRAME, "Panel/Grid/item0/Name") != "");
                Play("click TaskListUI(Clone)/Panel/Grid/item0");
                client.RunUntil(() => Guides.CurrentStep == 2);
                Play("TaskCompleteOkMsg", "TaskListCloseMsg");
                client.RunUntil(() => Guides.IsFinished);
            }
        }
    }
}
