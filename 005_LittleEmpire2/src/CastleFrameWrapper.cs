/*
 * Manages four scrolling lists for the castle view: heroes, soldiers, sciences and items. Each
 * list has its own template, grid and map of live clones. Every Add method clones its template
 * under the grid, zeroes the local position and sets unit scale. It then passes the data to the
 * clone through SendMessage to a named init method and flags the grid to lay out again.
 * CastleObjsClear destroys the clones of all four lists together, so the lists are rebuilt as a
 * set.
 */
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.UI;

public class CastleFrameWrapper : MonoBehaviour
{
    public GameObject Desc;
    public GameObject GridHero;

    public GameObject GridSoldier;

    public GameObject GridScience;

    public GameObject GridItem;

    public GameObject CastleHero;
    public GameObject CastleSoldier;
    public GameObject CastleScience;

    public GameObject CastleItem;

    /// <summary>
    /// Hero clones are keyed by the view hero object, the other lists by config id; adding the same
    /// key twice makes Dictionary.Add throw.
    /// </summary>
    public Dictionary<com.zenmera.highlordserver.proto.view.PBViewHero, GameObject> HeroObjs = new Dictionary<com.zenmera.highlordserver.proto.view.PBViewHero, GameObject>();

    public Dictionary<int, GameObject> SoldierObjs = new Dictionary<int, GameObject>();

    public Dictionary<int, GameObject> ScienceObjs = new Dictionary<int, GameObject>();

    public Dictionary<int, GameObject> ItemObjs = new Dictionary<int, GameObject>();

    

    // Use this for initialization
    void Start()
    {

    }
    // Update is called once per frame

    void Update()
    {

    }
    void CastleObjsClear()
    {
        if (HeroObjs.Count != 0)
        {
            foreach (var item in HeroObjs.Values)
            {
                Destroy(item);
            }
        }
        HeroObjs.Clear();
        if (SoldierObjs.Count != 0)
        {
            foreach (var item in SoldierObjs.Values)
            {
                Destroy(item);
            }
        }
        SoldierObjs.Clear();
        if (ScienceObjs.Count != 0)
        {
            foreach (var item in ScienceObjs.Values)
            {
                Destroy(item);
            }
        }
        ScienceObjs.Clear();

        if (ItemObjs.Count != 0)
        {
            foreach (var item in ItemObjs.Values)
            {
                Destroy(item);
            }
        }
        ItemObjs.Clear();
    }

    /// <summary>
    /// A clone sits at the grid origin until UIGrid repositions it on its next update. The hero and
    /// soldier adds also reset the parent scroll view to its start; the science and item adds leave
    /// the scroll position unchanged.
    /// </summary>
    void AddHeroObjs(com.zenmera.highlordserver.proto.view.PBViewHero conf)
    {
        GameObject ico = Instantiate(CastleHero) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = GridHero.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        // SendMessage calls InitCastleHero by name on the clone's components, so one of them must
        // define that method taking a PBViewHero.
        ico.SendMessage("InitCastleHero", conf);
        UIGrid grid = this.GridHero.GetComponent<UIGrid>();
        grid.repositionNow = true;
        HeroObjs.Add(conf, ico);
        UIScrollView view = GridHero.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }

    void AddSoldierObjs(int confId)
    {
        GameObject ico = Instantiate(CastleSoldier) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = GridSoldier.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        ico.SendMessage("InitCastleSoldier", confId);
        UIGrid grid = this.GridSoldier.GetComponent<UIGrid>();
        grid.repositionNow = true;
        SoldierObjs.Add(confId, ico);
        UIScrollView view = GridSoldier.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }

    void AddScienceObjs(int confId)
    {
        GameObject ico = Instantiate(CastleScience) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = GridScience.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        ico.SendMessage("InitCastleScience", confId);
        UIGrid grid = this.GridScience.GetComponent<UIGrid>();
        grid.repositionNow = true;
        ScienceObjs.Add(confId, ico);
    }

    void AddItemObjs(int confId)
    {
        GameObject ico = Instantiate(CastleItem) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = GridItem.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        ico.SendMessage("InitCastleItem", confId);
        UIGrid grid = this.GridItem.GetComponent<UIGrid>();
        grid.repositionNow = true;
        ItemObjs.Add(confId, ico);
    }
}
