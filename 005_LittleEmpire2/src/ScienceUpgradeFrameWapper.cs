/*
 * Fills the science production panel. Each ScienceUpgradeInfo gets a copy of the
 * ScienceUpgradeItemObj template placed under Grid. Objs records which copy belongs to which info,
 * so ScienceUpgradeItemClear can destroy all of them and empty the map. UpdateScienceUpgradeDesc
 * fills the description and time labels for one chosen entry.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;

//科技生产界面
public class ScienceUpgradeFrameWapper : MonoBehaviour
{
    public GameObject Grid;//表格
    public GameObject ScienceUpgradeItemObj;//科技生产条
    public GameObject Desc;//科技描述物体
    public GameObject SpendTime;//时间物体

    /// <summary>
    /// Keys are the info objects themselves. The dictionary lets ScienceUpgradeItemClear find every
    /// spawned row, and it makes a second Add of the same info throw.
    /// </summary>
    public Dictionary<ScienceUpgradeInfo, GameObject> Objs = new Dictionary<ScienceUpgradeInfo, GameObject>();
    // Use this for initialization
    void Start()
    {
    }
    
    // Update is called once per frame
    void Update()
    {
    
    }

    /// <summary>
    /// 清空Grid物体
    /// </summary>
    void ScienceUpgradeItemClear() {
        // An empty map has nothing to destroy, so the method returns early.
        if (Objs.Count == 0) return;
        foreach (var iter in Objs.Values) {
            Destroy(iter);
        }
        // Cleared after destroying so the map holds no references to destroyed rows.
        Objs.Clear();
    }

    /// <summary>
    /// 添加科技生产条列表
    /// </summary>
    void AddScienceUpgradeItem(ScienceUpgradeInfo ScienceUpgrade) {

        GameObject obj = Instantiate(ScienceUpgradeItemObj) as GameObject;//添加科技生产物体
        obj.SetActive(true);
        obj.transform.parent = Grid.transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;

        // Unity's SendMessage calls InitScienceUpgradeItem on every component of the new row. With
        // the default options, it logs an error if no component has that method.
        obj.SendMessage("InitScienceUpgradeItem", ScienceUpgrade);
        UIGrid uiGrid = Grid.GetComponent<UIGrid>();
        // Tells NGUI's UIGrid to lay out its children again, so the new row takes its slot.
        uiGrid.repositionNow = true;

        // Dictionary.Add throws ArgumentException if this info already has a row.
        Objs.Add(ScienceUpgrade, obj);

        // Needs Grid's parent to carry a UIScrollView; ResetPosition scrolls the list back to its
        // start after each added row.
        UIScrollView view = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }

    /// <summary>
    /// 科技生产描述
    /// </summary>
    void UpdateScienceUpgradeDesc(ScienceUpgradeInfo ScienceUpgrade)
    {
        UILabel descUI = Desc.GetComponent<UILabel>();
        descUI.text = App.Multilanguage.GetMutiText(ScienceUpgrade.desc);
        App.Multilanguage.GetMutiText(ScienceUpgrade.desc);
        descUI = SpendTime.GetComponent<UILabel>();
        // needTime is shown as its raw number, with no time formatting.
        descUI.text = ScienceUpgrade.needTime.ToString();
    }
}
