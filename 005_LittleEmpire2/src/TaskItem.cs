using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

/// <summary>
/// One row of the task list, an achievement (taskType 1) or a daily task (2): its name and whether
/// its reward waits (status 1). A click claims the reward.
/// </summary>
public class TaskItem : MonoBehaviour
{
    public UILabel Name;
    public GameObject Claimable;

    public TaskInfo Task;

    void InitTaskItemID(TaskInfo task)
    {
        Task = task;
        if (task.taskType == 1)
        {
            Name.text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetTaskConf(task.Task.taskGid).nameId);
            Claimable.SetActive(task.Task.status == 1);
        }
        else
        {
            Name.text = App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetDailyTaskConf(task.DailyTask.taskGid).nameId);
            Claimable.SetActive(task.DailyTask.status == 1);
        }
    }

    void OnClick()
    {
        var data = new TaskDetailMsg("TaskDetailMsg");
        data.taskInfo = Task;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
    }
}
