/*
 * Manages an NGUI list of building entries and a three-tab header. Each BuildingCreateInfo gets
 * one instantiated copy of BuildingItemObj under Grid, and the copy is kept in Objs so it can
 * later be hidden, shown or destroyed. Grid layout is deferred: RepositionNow re-arms a frame
 * counter, and Update applies the layout on the third frame and then disarms itself.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;

public class BuildingListWapper : MonoBehaviour
{
    public GameObject Grid;
    public GameObject BuildingItemObj;

    // UI全局Tab
    public GameObject TabBase;
    public GameObject TabBarrack;
    public GameObject TabOrnament;

    // Ui Data
    public Dictionary<BuildingCreateInfo, GameObject> Objs = new Dictionary<BuildingCreateInfo, GameObject>();
    /// <summary>
    /// Frame counter for the deferred reposition: -1 means idle, and 0 to 2 count frames since it
    /// was armed. It starts at 0, so one reposition also runs shortly after the component starts.
    /// </summary>
    private int UpdateRepsitionTime = 0;

    void Start()
    {
    }

    void Update()
    {
        // While the counter is -1, Update does nothing, so the component stays idle until
        // RepositionNow re-arms it.
        if (UpdateRepsitionTime == -1) { return; }

        // After RepositionNow sets 0, the first and second Update reach 1 and 2; the third reaches
        // 3, applies the layout and returns the counter to -1.
        UpdateRepsitionTime++;
        if (UpdateRepsitionTime >= 3)
        {
            UpdateRepositionNow();
            UpdateRepsitionTime = -1;
        }
    }

    /// <summary>
    /// Each tab method turns on exactly one of the three UIToggle tabs and turns off the other two.
    /// </summary>
    public void BuildingListTab1Show()
    {
        UIToggle toggle = TabBase.GetComponent<UIToggle>();
        toggle.value = true;

        toggle = TabBarrack.GetComponent<UIToggle>();
        toggle.value = false;

        toggle = TabOrnament.GetComponent<UIToggle>();
        toggle.value = false;
    }
    public void BuildingListTab2Show()
    {
        UIToggle toggle = TabBase.GetComponent<UIToggle>();
        toggle.value = false;

        toggle = TabBarrack.GetComponent<UIToggle>();
        toggle.value = true;

        toggle = TabOrnament.GetComponent<UIToggle>();
        toggle.value = false;
    }
    public void BuildingListTab3Show()
    {
        UIToggle toggle = TabBase.GetComponent<UIToggle>();
        toggle.value = false;

        toggle = TabBarrack.GetComponent<UIToggle>();
        toggle.value = false;

        toggle = TabOrnament.GetComponent<UIToggle>();
        toggle.value = true;
    }

    # region UI_List

    /// <summary>
    /// 清空旧数据列表
    /// </summary>
    void BuildingListClear()
    {
        if (Objs.Count == 0)
        {
            return;
        }

        foreach (GameObject item in Objs.Values)
        {
            GameObject.Destroy(item);
        }
        Objs.Clear();
    }

    /// <summary>
    /// Creates an active copy of the template under Grid with zero local position and unit scale,
    /// initialises its BuildingItem, and records it. Dictionary.Add throws if the same info object
    /// is added twice.
    /// </summary>
    void AddBuildingItem(BuildingCreateInfo info)
    {
        GameObject obj = GameObject.Instantiate(BuildingItemObj) as GameObject;

        obj.SetActive(true);
        obj.transform.parent = Grid.transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;

        obj.GetComponent<BuildingItem>().InitBuildItemInfo(info);
        Objs.Add(info, obj);
    }

    /// <summary>
    /// 隐藏，查看才显示
    /// </summary>
    void HideBuildingItem(BuildingCreateInfo info)
    {
        // The indexer throws KeyNotFoundException for an info that was never added; the null test
        // covers entries whose GameObject Unity has already destroyed.
        GameObject obj = Objs[info];
        if (null != obj)
        {
            obj.SetActive(false);
        }
    }
    void ShowBuildingItem(BuildingCreateInfo info)
    {
        GameObject obj = Objs[info];
        if (null != obj)
        {
            obj.SetActive(true);
        }
    }

    void RepositionNow()
    {
        UpdateRepsitionTime = 0;
    }

    void UpdateRepositionNow()
    {
        UIGrid gird = Grid.GetComponent<UIGrid>();
        gird.repositionNow = true;
        // Expects Grid's direct parent to carry the UIScrollView. ResetPosition moves the view
        // back to its start once the grid has been told to lay out again.
        UIScrollView view = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }
    #endregion
}
