using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.rpc;

/// <summary>
/// Wrapper of the artifact synthesis screen (606): its combiner shows the artifact on top of the
/// stack with the player's fragments of it. The screens that open it name the artifact in
/// ArtifactID first; a battle fought for a fragment keeps the stack in CachedGidStack, and the
/// next InitUI brings it back. Its confirm button combines the artifact shown (SynthesisArtifact) and
/// its close button (CloseLootUI, as the tutorial names it) closes the screen.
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
            // Opened from the building with no artifact named: the one the player's first fragment makes.
            List<PBViewArtifactFragment> held = ((DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User)).MainUser.heroArtFragments;
            if (ArtifactID == 0 && held.Count > 0)
            {
                ArtifactID = App.CurGame.ConfigManager.GetArtifactFragmentConf(held[0].gid).synthesisArtifactGid;
            }
            if (ArtifactID == 0)
            {
                return;
            }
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

    /// <summary>
    /// As the loot screen's SynthesisArtifact: only when every piece is held; on the reply the pieces
    /// fly to the centre, the new artifact's info opens and, after that flight, the pieces left show.
    /// </summary>
    void SynthesisArtifact()
    {
        int artifactGid = gidStack.Peek();
        if (!Combiner.CanSynthesis())
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_638"));
            return;
        }
        HttpLootListSender.SendPBSynthesisArtifactRequest(artifactGid, delegate(PBSynthesisArtifactMessage msg)
        {
            if (msg != null)
            {
                Combiner.SynthesisArtifact(artifactGid);
                Invoke("RefreshUIData", 1f);
            }
        });
    }

    void CloseLootUI()
    {
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME, false);
    }
}
