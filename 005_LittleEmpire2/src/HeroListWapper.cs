/*
 * Shows every owned hero in an infinite scrolling table. InitHeroList sorts the heroes, groups
 * their ids into rows of four and hands the rows to the InfiniteListPopulator found in OnEnable,
 * then shows the hero count. AddHeroItem creates one cell wired to the SelectHeroInList callback.
 * Per-hero counters are reset to 0 on each rebuild, and RefreshCurrentUsedItem broadcasts a hero
 * id down the grid.
 */
using LittleEmpire2;
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.InfiniteList;
using System.Collections;

public class HeroListWapper : MonoBehaviour
{
    public GameObject GridHero;
    public GameObject HeroItem;
    public UILabel title;
    public UILabel HeroCount;

    private InfiniteListPopulator _populator;
    /// <summary>
    /// Both maps get one 0 entry per hero on each rebuild. They are cleared first because
    /// Dictionary.Add throws on a key that is already present.
    /// </summary>
    private Dictionary<long, int> _dicItemCount = new Dictionary<long, int>();
    private Dictionary<long, int> _dicItemLongCount = new Dictionary<long, int>();

    void OnEnable()
    {
        // Looked up again each time the object is enabled; InitHeroList needs it to be set.
        _populator = base.gameObject.GetComponentInChildren<InfiniteListPopulator>();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void InitHeroListUI()
    {
        // Only the hero-experience mode replaces the title text.
        if (HeroListFrame.openModel == HeroListFrameOpenModel.eHeroExp)
        {
            title.text = App.Multilanguage.GetMutiText("text_968");
        }
        InitHeroList();
    }

    private void RefreshCurrentList()
    {
        InitHeroList();
    }

    /// <summary>
    /// A positive result sorts a after b, so higher heroState comes first, then higher quality,
    /// star and level. Example: with the same state and quality, a 3-star hero comes before a
    /// 2-star one.
    /// </summary>
    private int DefaultComparator(PBViewHero a, PBViewHero b)
    {
        if (a.heroState == b.heroState && a.GetQuality() == b.GetQuality() && a.star == b.star && a.level == b.level)
        {
            return 0;
        }
        return (a.heroState < b.heroState ||
            (a.heroState == b.heroState && a.GetQuality() < b.GetQuality()
            || (a.heroState == b.heroState && a.GetQuality() == b.GetQuality() && a.star < b.star
            || a.heroState == b.heroState && a.GetQuality() == b.GetQuality() && a.star == b.star && a.level < b.level)) ? 1 : -1);
    }

    //defaultSoulComparator
    private int DefaultSoulComparator(PBViewSoulFragment a, PBViewSoulFragment b)
    {
        if (a.GetQuality() == b.GetQuality() && a.GetSoulRecruitState() == b.GetSoulRecruitState())
        {
            return 0;
        }
        return (a.GetSoulRecruitState() < b.GetSoulRecruitState()
            || (a.GetSoulRecruitState() == b.GetSoulRecruitState() && a.GetQuality() < b.GetQuality()) ? 1 : -1);
    }

    private void InitHeroList()
    {
        _dicItemCount.Clear();
        _dicItemLongCount.Clear();
        DataSysWarrior heroes = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);
        {
            Dictionary<long, PBViewHero> heroDic = heroes.GetHeroDic();
            List<PBViewHero> viewHeros = new List<PBViewHero>();
            foreach (PBViewHero hero in heroDic.Values)
            {
                viewHeros.Add(hero);
            }
            viewHeros.Sort(DefaultComparator);

            ArrayList populatorLst = new ArrayList();
            List<long> lst = new List<long>();
            foreach (PBViewHero hero in viewHeros)
            {
                lst.Add(hero.id);
                _dicItemCount.Add(hero.id, 0);
                _dicItemLongCount.Add(hero.id, 0);
            }
            // Ten heroes give rows of 4, 4 and 2 ids. Each row is one list inside the ArrayList
            // the populator takes.
            for (int i = 0; i < lst.Count; i += 4)
            {
                List<long> heroIDLst = new List<long>();
                for (int j = i; j < lst.Count && j < i + 4; j++)
                {
                    heroIDLst.Add(lst[j]);
                }
                if (heroIDLst.Count > 0)
                {
                    populatorLst.Add(heroIDLst);
                }
            }
            _populator.InitTableView(populatorLst, 0);
            // Counts all owned heroes.
            HeroCount.text = heroDic.Count.ToString();
        }
    }

    private void AddHeroItem(GameObject goGrid, long heroId)
    {
        // With the template inactive, each clone starts inactive until the next line activates it.
        HeroItem.SetActive(false);
        GameObject objItem = GameObject.Instantiate(HeroItem) as GameObject;
        objItem.SetActive(true);
        objItem.transform.parent = goGrid.transform;
        objItem.transform.localPosition = Vector3.zero;
        objItem.transform.localScale = Vector3.one;
        objItem.GetComponent<HeroListItem>().InitHeroItem(heroId);
        objItem.GetComponent<HeroListItem>().InitFunctionName("SelectHeroInList");
        goGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    private void ShowHeroGrid(bool bFlag)
    {
        if (bFlag)
        {
            InitHeroList();
        }
    }

    private void RefreshHeroState()
    {
    }

    private void RefreshCurrentUsedItem(long heroId)
    {
        // BroadcastMessage calls RefreshCurrentUsedItemCount on every component of GridHero and
        // its children.
        GridHero.BroadcastMessage("RefreshCurrentUsedItemCount", heroId);
    }
}
