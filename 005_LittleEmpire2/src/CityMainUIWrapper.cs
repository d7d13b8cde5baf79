/*
 * Keeps a grid of box items, one per LogicObj, cloned from a template and tracked in Objs so each
 * can be found and removed later. Adding an item also lays out the grid again and scrolls its view
 * back to the start.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;

public class CityMainUIWrapper : MonoBehaviour
{

    public GameObject BoxItemObj;
    public GameObject Grid;

    public Dictionary<LogicObj, GameObject> Objs = new Dictionary<LogicObj, GameObject>();

    void Clear()
    {
        if (Objs.Count == 0)
        {
            return;
        }
        foreach (var item in Objs.Values)
        {
            Destroy(item);
        }
        Objs.Clear();
    }
    void AddBoxItem(LogicObj obj)
    {
        GameObject ico = Instantiate(BoxItemObj) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = Grid.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        ico.SendMessage("InitBoxItemID",obj);
        UIGrid grid = this.Grid.GetComponent<UIGrid>();
        grid.repositionNow = true;
        Objs.Add(obj, ico);
        UIScrollView view = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }
    /// <summary>
    /// Removing an object that has a clone destroys the clone and also drops the object from the
    /// buildings data's in-box selection list, keeping that list in step with the grid. Objects
    /// without a clone are ignored.
    /// </summary>
    void DeleteBoxItem(LogicObj obj)
    {
        if (Objs.Count == 0)
        {
            return;
        }
        if (Objs.ContainsKey(obj))
        {
            Destroy(Objs[obj]);
            Objs.Remove(obj);

            if (obj != null)
            {
                DataSysBuildings datasysBuildings = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
                datasysBuildings.buildingSelectedListInBox.Remove(obj);
            }
        }
    }
}
