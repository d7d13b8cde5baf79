/*
 * Fills one artifact tile in a loot or synthesis list from a LootArtInfinitInitItem passed to
 * InitiateByData. The tile shows the artifact and its count, tags its QuickIntMessage with the
 * artifact id, and marks itself selected when the id matches the selection of whichever frame is
 * open. It also toggles a "new" marker. It greys the mark sprite when the artifact is not charted,
 * its showLevel is above the player's level, and the player holds neither its scroll nor a
 * fragment linked to that scroll.
 */
using LittleEmpire2;
using UnityEngine;
using com.zenmera;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using System;
using System.Security.Cryptography;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using Pathfinding;
using LittleEmpire2.GameLogic.HttpMsgSender;

public  class LootArtifactItem:LotteryItem
{
    public  class LootArtInfinitInitItem
    {
        public int m_nItemIndex;
        public int m_nItemGid;       
        public int artifactId;
        public int itemid;
        public int count;
        public bool isNew;
    }
       
    public int leftNum;
    public int nID;
    public GameObject NewMark;
    public UISprite MarkSprite;
    
    void InitiateByData(System.Object ItemData)
    {
        // A data object of any other type makes the `as` cast yield null, and the next line then
        // throws.
        LootArtInfinitInitItem TempLootItem = ItemData as LootArtInfinitInitItem;
        RefreshItemByGid(TempLootItem.artifactId, TempLootItem.itemid, TempLootItem.count);
        GetComponent<QuickIntMessage>().param = TempLootItem.artifactId;
        // leftNum receives the item's list index, not a count.
        leftNum = TempLootItem.m_nItemIndex;
        nID = TempLootItem.artifactId;
        // nID must be set before this line, because SelectArtifact compares its argument against
        // nID.
        if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.LOOT_FRAME))
            SelectArtifact(LootFrameWrapper.selectedArtifact);
        else
            SelectArtifact(ArtifactSynthesisFrameWrapper.ArtifactID);

        if (this.NewMark != null)
        {
            this.NewMark.SetActive(TempLootItem.isNew);
        }

        if (MarkSprite != null)
        {
            PBArtifactConf artConf = App.CurGame.ConfigManager.GetArtifactConf(this.nID);
            DataSysUser userDataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            MarkSprite.color = Color.white;
            // Greying is considered only when both locks hold: the artifact gid is missing from
            // chartArtGid and its showLevel is above the player's level.
            if (!userDataSys.MainUser.chartArtGid.Contains((int)artConf.gid) &&
                artConf.showLevel > userDataSys.MainUser.level)
            {

                // Only the first synthesis entry whose gid is a scroll type is checked.
                var itemConf = artConf.synConf.Find(a => { return ((GlobalType)((uint)a.gid)).IsScroll(); });
                if (itemConf != null)
                {
                    int index = userDataSys.MainUser.scrolls.FindIndex(a => { return a.gid == itemConf.gid; });
                    if (index == -1)
                    {
                        PBScrollConf scrollConf = App.CurGame.ConfigManager.GetScrollConf(itemConf.gid);
                        bool isHadFragment = false;
                        // The Find inside this loop does not use synConf. Any held fragment whose
                        // synthesisArtifactGid equals the scroll gid counts. An empty
                        // synthesisMaterialMap leaves isHadFragment false.
                        foreach (PBScrollConf.PBScrollConfSynthesisConf synConf in scrollConf.synthesisMaterialMap)
                        {
                            var fragmentData = userDataSys.MainUser.heroArtFragments.Find(a =>
                            {
                                return App.CurGame.ConfigManager.GetArtifactFragmentConf(a.gid).synthesisArtifactGid ==
                                       itemConf.gid;
                            });
                            if (fragmentData != null)
                            {
                                isHadFragment = true;
                            }

                        }
                        if (!isHadFragment)
                        {
                            MarkSprite.color = new Color(0.5f, 0.5f, 0.5f);
                            // Returning here skips the collider enable and the activation toggle
                            // below, so a greyed tile keeps its previous collider state.
                            return;
                        }
                    }
                }                
            }
        }
            
        gameObject.GetComponent<BoxCollider>().enabled = true;
        // Deactivating and then reactivating makes Unity run OnDisable and OnEnable on the
        // object's components.
        this.gameObject.SetActive(false);
        this.gameObject.SetActive(true);
    }
	
    void SelectArtifact(int arg)
    {
        Select(arg == nID);
    }
	void Start ()
    {
        SetNumberVisible(false);
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
