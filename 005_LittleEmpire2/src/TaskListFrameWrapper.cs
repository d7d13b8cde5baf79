/*
 * Builds the task list panel. AddTaskItem clones TaskItemObj under Grid for one TaskInfo, tracks
 * the clone in Objs and refreshes the grid, scroll view and panel. TaskListClear destroys every
 * tracked clone, and SetTitle sets the header from the task list frame's current tab.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using System.Collections.Generic;

public class TaskListFrameWrapper : MonoBehaviour
{
    //任务项目
    public GameObject Grid;
    public GameObject TaskItemObj;
    //任务简要
    public GameObject Desc;
    public GameObject Target;
    public GameObject Link;

    public UILabel Title;

    /// <summary>
    /// Keyed by TaskInfo, so adding the same one twice makes Add throw after the clone has already
    /// been parented under Grid.
    /// </summary>
    public Dictionary<TaskInfo, GameObject> Objs = new Dictionary<TaskInfo, GameObject>();



    // Use this for initialization
    void Start () {
    }
    /// <summary>
    /// The title follows TaskListFrame.Instance.tabIndex; any value other than 1 or 2 keeps the current text.
    /// </summary>
    void SetTitle()
    {
        if (LittleEmpire2.GameLogic.UI.TaskListFrame.Instance.tabIndex == 1)
        {
            Title.text = App.Multilanguage.GetMutiText("text_10");
        }
        else if (LittleEmpire2.GameLogic.UI.TaskListFrame.Instance.tabIndex == 2)
        {
            Title.text = App.Multilanguage.GetMutiText("text_511");
        }
    }
    void TaskListClear()
    {
        if (Objs.Count == 0)
        {
            return;
        }
        foreach (GameObject obj in Objs.Values)
        {
            GameObject.Destroy(obj);
        }
        Objs.Clear();
    }
    void AddTaskItem(TaskInfo conf)
    {
        GameObject taskItem = GameObject.Instantiate(TaskItemObj) as GameObject;
        taskItem.SetActive(true);
        taskItem.transform.parent = Grid.transform;
        taskItem.transform.localPosition = Vector3.zero;
        taskItem.transform.localScale = Vector3.one;
        // SendMessage needs a component on the clone that has InitTaskItemID; otherwise Unity logs
        // an error, since a receiver is required by default.
        taskItem.SendMessage("InitTaskItemID", conf);
        Grid.GetComponent<UIGrid>().repositionNow = true;
        Objs.Add(conf, taskItem);

        UIScrollView gridScrollView = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        gridScrollView.ResetPosition();
        InvalidatePanel();
    }

    void InvalidatePanel()
    {
        // Calls InvalidatePanelImpl by name after about 0.01 seconds instead of at once, so
        // renaming that method breaks this call.
        Invoke("InvalidatePanelImpl", 0.01f);
    }

    void InvalidatePanelImpl()
    {
        Grid.transform.parent.gameObject.GetComponent<UIPanel>().SetDirty();
    }
    // Update is called once per frame
    void Update () {
	}
}
