/*
 * Shows soul fragments in an infinite scrolling table. InitImprintList takes the owned fragments
 * that have a soul config and adds zero-count entries for configured fragments with showType 0
 * that the player does not own. It sorts them and passes rows of four gids to the populator.
 * Players below level 9 get only the first row. AddImprintItem creates one cell wired to the
 * ConvertSoulToHero callback, and RefreshCurrentList rebuilds the list after a short delay.
 */
using LittleEmpire2;
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.InfiniteList;


public class HeroSoulListWapper : MonoBehaviour
{
    public GameObject GridImprint;
    public GameObject ImprintItem;
    public GameObject NoSouls;
    public UILabel HeroCount;
    public InfiniteListPopulator populator;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    private void InitHeroListUI()
    {
        InitImprintList();
    }

    /**
    * 刷新列表内容
    * 
    */
    private void RefreshCurrentList()
    {
        // Invoke calls InitImprintList by name after 0.2 seconds, so renaming that method breaks
        // the refresh without a compile error.
        Invoke("InitImprintList", 0.2f);
    }

    private int DefaultComparator(PBViewHero a, PBViewHero b)
    {
        // A positive result sorts a after b: higher heroState first, then higher quality, star and
        // level.
        if (a.heroState == b.heroState && a.GetQuality() == b.GetQuality() && a.star == b.star && a.level == b.level)
        {
            return 0;
        }
        return (a.heroState < b.heroState
            || (a.heroState == b.heroState && a.GetQuality() < b.GetQuality()
            || (a.heroState == b.heroState && a.GetQuality() == b.GetQuality() && a.star < b.star
            || (a.heroState == b.heroState && a.GetQuality() == b.GetQuality() && a.star == b.star && a.level < b.level))) ? 1 : -1);
    }

    //default comparator
    private int DefaultSoulComparator(PBViewSoulFragment a, PBViewSoulFragment b)
    {
        // A positive result sorts a after b: higher recruit state first, then higher quality, then
        // larger count. For example, a count of 12 comes before 0 when state and quality match.
        if (a.GetQuality() == b.GetQuality() && a.GetSoulRecruitState() == b.GetSoulRecruitState() && a.count == b.count)
        {
            return 0;
        }
        return (a.GetSoulRecruitState() < b.GetSoulRecruitState()
            || (a.GetSoulRecruitState() == b.GetSoulRecruitState() && a.GetQuality() < b.GetQuality())
            || ((a.GetSoulRecruitState() == b.GetSoulRecruitState() && a.GetQuality() == b.GetQuality() && a.count < b.count)) ? 1 : -1);
    }

    private void InitImprintList()
    {
        // Hidden first so a list that has entries again loses the empty message.
        NoSouls.SetActive(false);
        DataSysWarrior heroes = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior);

        Dictionary<int, PBViewSoulFragment> souls = heroes.GetSoulDic();
        List<int> gidLst = new List<int>();
        List<PBViewSoulFragment> viewSouls = new List<PBViewSoulFragment>();
        foreach (PBViewSoulFragment soul in souls.Values)
        {
            {
                //已武将化,判断是否有碎片,没有则忽略
                if (null == App.CurGame.ConfigManager.GetSoulConf(soul.gid))
                {
                    continue;
                }
            }
            viewSouls.Add(soul);
            gidLst.Add(soul.gid);
        }
        Dictionary<int, PBSoulFragmentConf> soulConfs = App.CurGame.ConfigManager.GetSoulDic();
        // Every configured fragment is checked, not only the owned ones.
        foreach (var gid in soulConfs.Keys)
        {
            if (soulConfs[gid].showType != 0)
            {
                continue;
            }
            // Placeholders are added only for gids not already listed, so no gid appears twice.
            if (!gidLst.Contains(gid))
            {
                // A placeholder has only gid and count 0 set.
                PBViewSoulFragment soul = new PBViewSoulFragment();
                soul.gid = gid;
                soul.count = 0;
                viewSouls.Add(soul);
            }
        }

        viewSouls.Sort(DefaultSoulComparator);
        ArrayList populatorLst = new ArrayList();
        DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        if (user.MainUser.level < 9)//新手引导前
        {
            // The loop runs once, with i = 0, so at most the first four sorted gids are shown.
            for (int i = 0; i < 4; i += 4)
            {
                List<int> heroGids = new List<int>();
                for (int j = i; j < viewSouls.Count && j < i + 4; j++)
                {
                    heroGids.Add(viewSouls[j].gid);
                }
                if (heroGids.Count > 0)
                {
                    populatorLst.Add(heroGids);
                }
            }
        }
        else//新手引导后
        {
            // Covers all fragments in rows of four; nine fragments give rows of 4, 4 and 1.
            for (int i = 0; i < viewSouls.Count; i += 4)
            {
                List<int> heroGids = new List<int>();
                for (int j = i; j < viewSouls.Count && j < i + 4; j++)
                {
                    heroGids.Add(viewSouls[j].gid);
                }
                if (heroGids.Count > 0)
                {
                    populatorLst.Add(heroGids);
                }
            }
        }

        populator.InitTableView(populatorLst, 0);
        // Checked on viewSouls, so placeholders alone keep the empty message hidden.
        if (viewSouls.Count == 0)
        {
            NoSouls.SetActive(true);
        }
    }

    private void AddImprintItem(GameObject goGrid, int gid)
    {
        // With the template inactive, each clone starts inactive until it is activated on the next
        // line.
        ImprintItem.SetActive(false);
        GameObject objItem = GameObject.Instantiate(ImprintItem) as GameObject;
        objItem.SetActive(true);
        objItem.transform.parent = goGrid.transform;
        objItem.transform.localPosition = Vector3.zero;
        objItem.transform.localScale = Vector3.one;
        objItem.GetComponent<HeroImprintItem>().InitImprintItem(gid);
        objItem.GetComponent<HeroImprintItem>().InitFunctionName("ConvertSoulToHero");
        goGrid.GetComponent<UIGrid>().repositionNow = true;
    }
}
