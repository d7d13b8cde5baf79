/*
 * Builds two pickers for choosing a head: a grid of icon items from icon configs and a grid of
 * hero head items from warrior configs. Each add clones a template under its grid, sends the
 * config to the clone's init method by name and asks the grid to lay out again. SetHeroHeadPos
 * moves the hero grid and its backing vertically by row index.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;

public class ChangeHeadWrapper : MonoBehaviour
{

    public GameObject Grid;

    public GameObject HeadItemObj;

    public GameObject Desc;
    public GameObject HeroGrid;

    public GameObject HeroBack;
    public GameObject HeroHeadItemObj;

    /// <summary>
    /// Keyed by the config object; adding the same config twice throws from Dictionary.Add.
    /// </summary>
    public Dictionary<com.zenmera.highlordserver.proto.config.PBIconConf, GameObject> Objs
        = new Dictionary<com.zenmera.highlordserver.proto.config.PBIconConf, GameObject>();

    public Dictionary<com.zenmera.highlordserver.proto.config.PBWarriorConf, GameObject> HeroObjs
        = new Dictionary<com.zenmera.highlordserver.proto.config.PBWarriorConf, GameObject>();

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void HeadItemClear ()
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

        foreach (var item in HeroObjs.Values)
        {
            Destroy(item);
        }
        HeroObjs.Clear();
    }

    void AddHeadItem (com.zenmera.highlordserver.proto.config.PBIconConf conf)
    {
        GameObject ico = Instantiate(HeadItemObj) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = Grid.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        ico.SendMessage("InitHeadItemInfo", conf);
        UIGrid grid = this.Grid.GetComponent<UIGrid>();
        grid.repositionNow = true;
        Objs.Add(conf, ico);
    }

    void AddHeroHeadItem (com.zenmera.highlordserver.proto.config.PBWarriorConf conf)
    {
        GameObject ico = Instantiate(HeroHeadItemObj) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = HeroGrid.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        ico.SendMessage("InitHeroHeadItemInfo", conf);
        UIGrid grid = this.HeroGrid.GetComponent<UIGrid>();
        grid.repositionNow = true;
        HeroObjs.Add(conf, ico);
    }
    /// <summary>
    /// Each index step moves 200 units down, with the grid kept 70 below the backing: index 1 gives
    /// backing y 0 and grid y -70, and index 3 gives -400 and -470. The x and z values are kept.
    /// </summary>
    void SetHeroHeadPos(int index)
    {
        int diff = -(index - 1) * 200;
        HeroGrid.transform.localPosition = new Vector3(HeroGrid.transform.localPosition.x, diff - 70, HeroGrid.transform.localPosition.z);
        HeroBack.transform.localPosition = new Vector3(HeroBack.transform.localPosition.x, diff, HeroBack.transform.localPosition.z);
    }
}
