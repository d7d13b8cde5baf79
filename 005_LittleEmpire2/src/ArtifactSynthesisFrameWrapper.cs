using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;

/// <summary>
/// Wrapper of the artifact synthesis screen (606): its combiner shows the artifact on top of the
/// stack with the player's fragments of it. The screens that open it name the artifact in
/// ArtifactID first; a battle fought for a fragment keeps the stack in CachedGidStack, and the
/// next InitUI brings it back.
/// </summary>
public class ArtifactSynthesisFrameWrapper : MonoBehaviour
{
    public static int ArtifactID;

    /// <summary>
    /// The frame sets it back to 0 when it closes.
    /// </summary>
    public static int CurValue;

    public static Stack<int> CachedGidStack = new Stack<int>();

    public ArtifactCombiner Combiner;

    private Stack<int> gidStack = new Stack<int>();

    public void CacheGidStack()
    {
        CachedGidStack.Clear();
        while (gidStack.Count > 0)
        {
            // Reversed on the way in, so popping the cache re-adds the chain from the bottom up.
            CachedGidStack.Push(gidStack.Pop());
        }
    }

    void InitUI()
    {
        gidStack.Clear();
        while (CachedGidStack.Count > 0)
        {
            gidStack.Push(CachedGidStack.Pop());
        }
        if (gidStack.Count == 0)
        {
            gidStack.Push(ArtifactID);
        }
        RefreshUIData();
    }

    void RefreshUIData()
    {
        int artifactGid = gidStack.Peek();
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        List<PBViewArtifactFragment> fragments = user.MainUser.heroArtFragments.FindAll(
            f => App.CurGame.ConfigManager.GetArtifactFragmentConf(f.gid).synthesisArtifactGid == artifactGid);
        Combiner.InitCombiner(artifactGid, fragments);
    }
}
