using LittleEmpire2;
using UnityEngine;

/// <summary>
/// A task row's link button: goes to where the task is done.
/// </summary>
public class TaskItemLink : MonoBehaviour
{
    public GameObject Item;

    void OnClick()
    {
        var data = new LittleEmpire2.GameLogic.UI.TaskLinkClkMsg("TaskLinkClkMsg");
        data.taskInfo = Item.GetComponent<TaskItem>().Task;
        App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(data);
    }
}
