/*
 * Drives the task list the way a player does. Each test opens the list with a typed message, waits
 * for the first row to show, clicks it, and then waits for the server's request and for the popup
 * or screen that follows. Rewards are checked twice: on the popup's labels and on the main user's
 * gold.
 */
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using Xunit;

namespace Tests.Social
{
    // The task list from the main screen's button, with the stand-in's achievement and daily task,
    // both done and their rewards waiting.
    [Collection("Engine")]
    public class TaskTests : PlayerSession
    {
        const string Row = "TaskListUI(Clone)/Panel/Grid/item0";

        static DataSysUser User => App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        void RowShown(string name)
        {
            // Both checks must hold in the same poll, because Text returns null while the list
            // frame is inactive. RunUntil fails the test if the row never carries that name.
            client.RunUntil(() => IsShown(Row) && Text(GUIFrameID.TASK_LIST_FRAME, "Panel/Grid/item0/Name") == "Text id:  " + name + "  do not exist");
        }

        [Fact]
        public void ARewardClaimedShowsInItsPopupAndOnThePlayer()
        {
            Play("OpenTaskListMsg");
            RowShown("task_70000001");
            Play("click " + Row);
            // Sent counts the GetTaskReward lines logged since the click, then runs until the
            // popup's first reward label reads 100.
            Sent("GetTaskReward", done: () => Text(GUIFrameID.TASK_COMPLETE_FRAME, "Reward1") == "100");
            Assert.Equal(1100, User.MainUser.gold);

            // The daily tab's task; once claimed it leaves the list.
            Play("TaskCompleteOkMsg", "TaskTabMsg 1");
            RowShown("dailytask_71000001");
            Play("click " + Row);
            Sent("GetDailyTaskReward", done: () => IsShown("TaskCompleteUI(Clone)/Camera/Anchor/Panel/waikuang"));
            Play("TaskCompleteOkMsg");
            client.RunUntil(() => !IsShown(Row));
        }

        [Fact]
        public void ATasksLinkGoesWhereItIsDone()
        {
            Play("OpenTaskListMsg");
            RowShown("task_70000001");
            Play("click " + Row + "/Link");
            // Both frames are checked: the link must open the friends screen and close the task
            // list.
            client.RunUntil(() => App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FRIENDS_FRAME) && !App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.TASK_LIST_FRAME));
        }
    }
}
