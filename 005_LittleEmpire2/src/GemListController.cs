/*
 * Builds the rows of a gem inventory list: it filters the user's gems by the selected category,
 * packs them two per row with any preselected counts, and hands the rows to the sibling
 * infinite-list populator. The first build, in Start, takes selection counts from the decompose
 * frame's gem set if that frame exists. Later builds run in Update after the user data system
 * reports a change, and they carry no preselection. The change subscription made in Start is
 * removed in OnDestroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using LittleEmpire2;

[RequireComponent(typeof(LittleEmpire2.Base.InfiniteList.InfiniteListPopulator))]
public class GemListController : MonoBehaviour
{
    /// <summary>
    /// Numeric values index FilterGems directly, so each value must match the position of its
    /// predicate in the constructor's array.
    /// </summary>
    public enum GemFilter
    {
        All = 0,
        Fight = 1,
        Energy = 2,
        Enhance = 3,
        Others = 4,
    }

    private const int NumPerLine = 2;

    private LittleEmpire2.Base.InfiniteList.InfiniteListPopulator m_Populator;

    private System.Predicate<com.zenmera.highlordserver.proto.view.PBViewGem>[] FilterGems;

    // update
    private bool m_Updated;
    private Dictionary<GlobalType, int> m_SelectGemItems;
    private LittleEmpire2.GameLogic.DataSystem.DataSysUser m_DsUser;

    public GemFilter Filter;

    public GemListController()
    {
        // Index 4 matches every configured type above Enhance, so any gem type beyond Enhance is
        // listed under Others.
        FilterGems = new Predicate<com.zenmera.highlordserver.proto.view.PBViewGem>[] {
            (com.zenmera.highlordserver.proto.view.PBViewGem a) => true,
            (com.zenmera.highlordserver.proto.view.PBViewGem a) => GetGemType(a) == (int)LittleEmpire2.Game.Config.GemType.Fight,
            (com.zenmera.highlordserver.proto.view.PBViewGem a) => GetGemType(a) == (int)LittleEmpire2.Game.Config.GemType.Energy,
            (com.zenmera.highlordserver.proto.view.PBViewGem a) => GetGemType(a) == (int)LittleEmpire2.Game.Config.GemType.Enhance,
            (com.zenmera.highlordserver.proto.view.PBViewGem a) => GetGemType(a) > (int)LittleEmpire2.Game.Config.GemType.Enhance,
        };
    }

    private static int GetGemType(com.zenmera.highlordserver.proto.view.PBViewGem a)
    {
        return LittleEmpire2.App.CurGame.ConfigManager.GetGemConf(a.gid).type;
    }

    private void Awake()
    {
        m_Populator = GetComponent<LittleEmpire2.Base.InfiniteList.InfiniteListPopulator>();
    }

    private void Start()
    {
        if (GemDecomposeFrameWrapper.instance != null)
        {
            m_SelectGemItems = GemDecomposeFrameWrapper.instance.gemSet;
        }
        m_DsUser = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
        RefreshUI();
        // Cleared after the first refresh, so later refreshes triggered by data changes build
        // every item with a selection count of 0.
        m_SelectGemItems = null;

        m_DsUser.Change += OnDataChange;
    }

    private void Update()
    {
        // Change events only set a flag, and the list is rebuilt once in the next Update, so
        // several changes within one frame cause a single rebuild.
        if (m_Updated)
        {
            RefreshUI();
            m_Updated = false;
        }
    }

    private void OnDataChange(LittleEmpire2.GameLogic.DataSystem.DataSysUser a)
    {
        m_Updated = true;
    }

    private void OnDestroy()
    {
        // m_DsUser is only assigned in Start, so it can still be null if the object is destroyed
        // before Start has run.
        if (m_DsUser != null) m_DsUser.Change -= OnDataChange;
    }

    private void RefreshUI()
    {
        var dsUser = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;

        // 选择
        var gemsFiltered = dsUser.MainUser.gem.FindAll((com.zenmera.highlordserver.proto.view.PBViewGem a) => FilterGems[(int)Filter](a)).ToList();
        var itemDatas = new System.Collections.ArrayList();
        // Each outer step takes up to NumPerLine gems: with 5 filtered gems the rows are [0,1],
        // [2,3] and [4], so the last row can be short.
        for (int i = 0; i < gemsFiltered.Count; i += NumPerLine)
        {
            var list = new List<GemItemData>();
            for (int j = 0; j < NumPerLine && i + j < gemsFiltered.Count; ++j)
            {
                int selectNum;
                // A gem missing from the selection map, or any gem once the map has been cleared,
                // gets SelectNum 0 through the constructor's default argument.
                if (m_SelectGemItems != null && m_SelectGemItems.TryGetValue((GlobalType)gemsFiltered[i + j].gid, out selectNum))
                {
                    list.Add(new GemItemData(gemsFiltered[i + j], selectNum));
                }
                else
                {
                    list.Add(new GemItemData(gemsFiltered[i + j]));
                }
            }
            itemDatas.Add(list);
        }

        m_Populator.InitTableView(itemDatas, 0);
    }

    public class GemItemData
    {
        public com.zenmera.highlordserver.proto.view.PBViewGem Gem;

        public int SelectNum;

        public GemItemData()
        {
        }

        public GemItemData(com.zenmera.highlordserver.proto.view.PBViewGem gem, int num = 0)
        {
            Gem = gem;
            SelectNum = num;
        }
    }
}
