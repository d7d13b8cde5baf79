using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;

/// <summary>
/// Artifact synthesis frame (606): lists the artifacts that are combined from pieces and shows the
/// combiner of the selected one. A piece that is itself combined (a scroll or an artifact) can be
/// entered; the pieces entered are kept as a stack of gids, which CacheGidStack keeps over a
/// battle started from here.
/// </summary>
public class ArtifactSynthesisFrameWrapper : MonoBehaviour
{
    public UIGrid ArtifactGrid;
    public ArtifactCombiner combiner;

    /// <summary>
    /// The artifact shown; openers set it before activating the frame, and closing the frame
    /// clears it, so the next opening starts at the first row.
    /// </summary>
    public static int selectedArtifactGid = 0;

    private static List<int> s_CachedGidStack;

    private List<int> gidStack = new List<int>();

    private void InitUI()
    {
        gidStack.Clear();
        if (s_CachedGidStack != null)
        {
            selectedArtifactGid = s_CachedGidStack[0];
            gidStack.AddRange(s_CachedGidStack.GetRange(1, s_CachedGidStack.Count - 1));
            s_CachedGidStack = null;
        }
        RefreshUIData();
    }

    /// <summary>
    /// Rebuilds the list and the combiner, e.g. after a combine changed the player's pieces.
    /// </summary>
    private void RefreshUIData()
    {
        DataSysUser data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        List<PBArtifactConf> confs = new List<PBArtifactConf>();
        foreach (PBArtifactConf conf in App.CurGame.ConfigManager.GetAllArifactConfigs().Values)
        {
            if (conf.synConf.Count > 0)
                confs.Add(conf);
        }
        confs.Sort((a, b) => a.quality != b.quality ? a.quality - b.quality : a.gid - b.gid);
        if (confs.Count == 0)
            return;

        ArrayList listData = new ArrayList();
        int selectedIndex = 0;
        for (int i = 0; i < confs.Count; i++)
        {
            LootArtifactItem.LootArtInfinitInitItem item = new LootArtifactItem.LootArtInfinitInitItem();
            item.m_nItemIndex = i;
            item.m_nItemGid = confs.Count;
            item.artifactId = confs[i].gid;
            item.count = data.GetMyArtifactTotalNum(confs[i].gid);
            listData.Add(item);
            if (confs[i].gid == selectedArtifactGid)
                selectedIndex = i;
        }
        // The rows mark themselves against the selection as they are built, so it is set first.
        selectedArtifactGid = confs[selectedIndex].gid;
        ArtifactGrid.transform.parent.gameObject.GetComponent<InfiniteListPopulator>().InitTableView(listData, selectedIndex);
        ShowCombiner(gidStack.Count > 0 ? gidStack[gidStack.Count - 1] : selectedArtifactGid);
    }

    /// <summary>
    /// Scrolls and artifacts made of fragments combine the player's fragments; artifacts made of
    /// other artifacts or scrolls take the player's artifacts and scrolls.
    /// </summary>
    private void ShowCombiner(int gid)
    {
        DataSysUser data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        ArtifactCombiner.CombinerInfinitInitItem item = new ArtifactCombiner.CombinerInfinitInitItem();
        item.target = gid;
        PBArtifactConf conf = ((GlobalType)gid).IsScroll() ? null : App.CurGame.ConfigManager.GetArtifactConf(gid);
        if (conf != null && conf.synConf.Exists(s => !((GlobalType)s.gid).IsArtifactFragment()))
        {
            item.Type = 2;
            item.items2 = new List<ProtoBuf.IExtensible>();
            item.items2.AddRange(data.MainUser.artifacts.ConvertAll(a => (ProtoBuf.IExtensible)a));
            item.items2.AddRange(data.MainUser.scrolls.ConvertAll(a => (ProtoBuf.IExtensible)a));
        }
        else
        {
            item.Type = 0;
            item.items = data.MainUser.heroArtFragments;
        }
        combiner.InitiateByData(item);
    }

    /// <summary>
    /// A combiner piece asks to show how it is made itself.
    /// </summary>
    private void SelectSubArtComponent(int gid)
    {
        gidStack.Add(gid);
        ShowCombiner(gid);
    }

    private void JumpToScrollPage(int gid)
    {
        SelectSubArtComponent(gid);
    }

    /// <summary>
    /// Keeps the selection and the pieces entered for the next InitUI, before a battle leaves the
    /// screen (closing the frame clears the selection).
    /// </summary>
    public void CacheGidStack()
    {
        s_CachedGidStack = new List<int>();
        s_CachedGidStack.Add(selectedArtifactGid);
        s_CachedGidStack.AddRange(gidStack);
    }
}
