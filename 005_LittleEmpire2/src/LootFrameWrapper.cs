/*
 * Drives the artifact loot screen. It lists lootable artifacts and scrolls together with the
 * fragments the player owns for each, lets the player pick one, and asks the server to synthesize
 * it. InitUI rebuilds every lookup table from config and user data, fills the infinite list, and
 * passes the selected entry's fragment data to the ArtifactCombiner. The static selectedArtifact
 * and selectedIndex keep the choice across reopenings. A one-second repeating invoke counts down
 * the shared war-avoid end time, and ShowNoWar offers buying or using one fixed item gid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.HttpMsgHandle;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.rpc;

public class LootFrameWrapper : MonoBehaviour
{
    public UIGrid ArtifactGrid;
    public UIGrid ArtifactCombineGrid;
    public GameObject ArtifactItem;
    public Transform ArtifactPanel;
    public Transform CombinePanel;

    public GameObject LeftTimeObject;
    public GameObject LeftTimeBackGround;
    public UILabel WarAvoidTimer;

    public GameObject CenterTex;
    public BoxCollider CombineButtonCollider;

    public GameObject arrowUp0;
    public GameObject arrowDown0;
    public GameObject arrowUp1;
    public GameObject arrowDown1;

    public UILabel LabelCost;
    public UILabel LabelGrabProtect;

    public UILabel currentPower;

    private int lootListItemShowNum = 6;

    public GameObject effect;
    private ParticleSystem[] particles;
    
    public ArtifactCombiner combiner;

    private int artifactItemNumByLevel = 3;

    private InfiniteListPopulator lootList;

    /// <summary>
    /// This gid is static, so it survives the frame being closed and reopened. CloseLootUI sets it
    /// back to 0.
    /// </summary>
    public static int selectedArtifact = 0;

    /// <summary>
    /// This is the list row of selectedArtifact. InitUI recomputes it from the gid after sorting
    /// and falls back to 0 when it is out of range.
    /// </summary>
    public static int selectedIndex = 0;

    /// <summary>
    /// Seconds that SynthesisArtifactOver waits before RefreshUIAfterCombine rebuilds the screen.
    /// </summary>
    private float delayTime = 1f;

    private Dictionary<int, GameObject> goItemDict = new Dictionary<int, GameObject>();

    // Key = artifact gid, Value = frags
    private Dictionary<int, ArtifactCombiner.CombinerInfinitInitItem> combinerItemDict = new Dictionary<int, ArtifactCombiner.CombinerInfinitInitItem>();

    /// <summary>
    /// Pairs of target gid and the owned fragments that build it. Their order after the quality
    /// sort becomes the row order. GetArtFragmentList finds entries by a linear scan.
    /// </summary>
    private List<KeyValuePair<int, List<PBViewArtifactFragment>>> artifactFragments = new List<KeyValuePair<int, List<PBViewArtifactFragment>>>();

    /// <summary>
    /// Maps each row index to its target gid. InitUI uses it to turn selectedIndex back into
    /// selectedArtifact.
    /// </summary>
    private Dictionary<int, int> indexToArtifactDic = new Dictionary<int, int>();

    /// <summary>
    /// The single item gid used for config, shop price, purchase and use in ShowNoWar, BuyNoWarItem
    /// and UserNoWarItem.
    /// </summary>
    private int globalNoWarItemGid = 50000014;

    public void PlayEffect()
    {
        // Every system is restarted from its beginning with Simulate(0) before Play, so each
        // synthesis replays the whole effect. particles is set in Start; calling this earlier hits
        // a null array.
        for (int i = 0; i < this.particles.Length; i++)
        {
            this.particles[i].Simulate(0);
            this.particles[i].Play();
        }
    }

    private void RefreshStamina()
    {
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        // Shows the per-grab power cost against the current power, for example a cost of 5 and
        // power 42 gives "5 / 42".
        LabelCost.text = (App.CurGame.ConfigManager.PbConf.globalConf.grabCostPower).ToString() + " / " + dataSysUser.MainUser.power;
    }
    /// <summary>
    /// UI初始化
    /// </summary>
    private void InitUI()
    {
        // The populator sits on the grid's parent object, not on the grid itself.
        lootList = this.ArtifactGrid.gameObject.transform.parent.gameObject.GetComponent<InfiniteListPopulator>();

        DataSysUser data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        
        LabelCost.text = App.CurGame.ConfigManager.PbConf.globalConf.grabCostPower.ToString() + " / " + data.MainUser.power;
        
        // The config times are seconds of the day, divided down to whole hours, so minutes are
        // dropped. For example, 9000 s becomes 2 and shows as "02:00", while 79200 s shows as
        // "22:00".
        int startHour = App.CurGame.ConfigManager.PbConf.globalConf.grabProtectStartTime / 3600;
        int endHour = App.CurGame.ConfigManager.PbConf.globalConf.grabProtectEndTime / 3600;
        string start;
        if (startHour < 10) { start = "0" + startHour + ":00"; }
        else
        {
            start = startHour + ":00";
        }
        string end;
        if (endHour < 10) { end = "0" + endHour + ":00"; }
        else
        {
            end = endHour + ":00";
        }

        LabelGrabProtect.text = string.Format(App.Multilanguage.GetMutiText("text_633"), start, end);
        currentPower.text = data.MainUser.power.ToString();

        // InitUI runs again after every synthesis and after every failed request. Without clearing
        // first, the Add calls on combinerItemDict and indexToArtifactDic would throw on duplicate
        // keys.
        combinerItemDict.Clear();
        goItemDict.Clear();
        artifactFragments.Clear();
        indexToArtifactDic.Clear();

        List<int> artifactList = App.CurGame.ConfigManager.GetCanLootArtifactByLevel(PBArtifactConf.PBArtifactType.ARTIFACT_NORMAL , data.MainUser.level);

        List<int> scrollsList = new List<int>();

        List<int> sortedArtifactList = artifactList;
        sortedArtifactList.Sort((m, n) => { return m - n; });

        
        scrollsList.Sort((m, n) => { return m - n; });
        scrollsList.AddRange(sortedArtifactList);

        // Each lootable gid first gets an entry with an empty fragment list, so it appears as a
        // row even when no fragments are owned.
        foreach (var item in scrollsList)
        {
            artifactFragments.Add(new KeyValuePair<int, List<PBViewArtifactFragment>>(item, new List<PBViewArtifactFragment>()));
        }

        foreach (PBViewArtifactFragment fragment in data.MainUser.heroArtFragments)
        {
            // Fragments with a count of zero, and fragments that have no config, are skipped.
            if (fragment.count ==0)
                continue;

            int gid = 0;
            PBArtifactFragmentConf conf = App.CurGame.ConfigManager.GetArtifactFragmentConf(fragment.gid);
            if (conf == null)
                continue;

            // Fragments of config type 4 are always kept. Any other fragment is kept only when the
            // artifact it builds has type 1.
            if (conf.type != 4)
            {
                PBArtifactConf article = App.CurGame.ConfigManager.GetArtifactConf(conf.synthesisArtifactGid);
                if (article.type != 1)
                    continue;
            }

            gid = conf.synthesisArtifactGid;

            // A fragment whose target is not yet listed gets a new entry appended. This way, rows
            // can include targets outside the level-based list.
            List<PBViewArtifactFragment> list = GetArtFragmentList(gid);
            if (list == null)
            {
                list = new List<PBViewArtifactFragment>();
                artifactFragments.Add(new KeyValuePair<int, List<PBViewArtifactFragment>>(gid, list));
            }

            list.Add(fragment);
        }

        int index = 0;
        // The sort key is quality. Scrolls use their own quality; artifacts use quality plus 10,
        // so a scroll of quality 3 keys as 3 and an artifact of quality 3 keys as 13.
        artifactFragments.Sort(new CompareChain<KeyValuePair<int, List<PBViewArtifactFragment>>>(false).Add<int>(delegate(KeyValuePair<int, List<PBViewArtifactFragment>> item)
        {
            int qulity;
            if(((GlobalType)item.Key).IsScroll())
            {
                qulity = App.CurGame.ConfigManager.GetScrollConf(item.Key).quality;
            }
            else
            {
                qulity = App.CurGame.ConfigManager.GetArtifactConf(item.Key).quality + 10;
            }
            return qulity;
        }, true));

        ArrayList listData = new ArrayList();

        foreach (KeyValuePair<int, List<PBViewArtifactFragment>> pair in artifactFragments)
        {
            int artifactGid = pair.Key;
            List<PBViewArtifactFragment> fragmentList = pair.Value;


            // The combiner entry carries the row index in target1, the gid in target, and the
            // fragment list, which is the same list object as in artifactFragments.
            ArtifactCombiner.CombinerInfinitInitItem item2 = new ArtifactCombiner.CombinerInfinitInitItem();
            item2.target1 = index;
            item2.target = artifactGid;
            item2.items = fragmentList;
            item2.Type = 0;
            combinerItemDict.Add(artifactGid, item2);

            LootArtifactItem.LootArtInfinitInitItem item = new LootArtifactItem.LootArtInfinitInitItem();
            item.m_nItemIndex = index;
            // m_nItemGid receives the total number of rows, not a gid.
            item.m_nItemGid = this.artifactFragments.Count;
            item.artifactId = artifactGid;
            item.itemid = 0;
            item.count = data.GetMyArtifactTotalNum(artifactGid);
            listData.Add(item);

            indexToArtifactDic.Add(index, artifactGid);
            // If the remembered gid is still present, its new row after sorting becomes
            // selectedIndex. Otherwise the old index is kept and range-checked below.
            if (selectedArtifact == artifactGid)
                selectedIndex = index;

            index++;
        }

        // When the remembered index is past the end, selection falls back to row 0. With no rows,
        // the table is not initialized at all.
        if (listData.Count > selectedIndex)
           lootList.InitTableView(listData, selectedIndex);
        else if(listData.Count >0)
        {
           selectedIndex = 0;
           lootList.InitTableView(listData, 0);
        }

        // This guard matters because with no rows, indexToArtifactDic[selectedIndex] would throw
        // KeyNotFoundException. The selection mark is broadcast 0.05 s later rather than at once.
        if (indexToArtifactDic.Count > 0)
        {
            selectedArtifact = indexToArtifactDic[selectedIndex];
            this.RefreshCombine(indexToArtifactDic[selectedIndex]);
            this.Invoke("UpdateSelectedMark", 0.05f);
        }

        int rowCount = listData.Count;

        this.arrowUp1.SetActive(false);
        this.arrowDown1.SetActive(false);

        // The first pair of scroll arrows shows only with more than 4 rows; the second pair is
        // always hidden.
        bool isShow = rowCount > 4;

        this.arrowUp0.SetActive(isShow);
        this.arrowDown0.SetActive(isShow);

        UpdateWarAvoidItemTime();

        // The centre texture shows only when the list has no rows.
        CenterTex.SetActive(0 == listData.Count);
    }

    private List<PBViewArtifactFragment> GetArtFragmentList(int gid)
    {
        // Returns the first entry whose key matches, or null when no entry has the gid.
        List<PBViewArtifactFragment> ret = null;

        foreach (KeyValuePair<int,List<PBViewArtifactFragment>> item in this.artifactFragments)
        {
            if (item.Key == gid)
            {
                ret = item.Value;
                break;
            }
        }

        return ret;
    }

    /// <summary>
    /// 合成后刷新界面
    /// </summary>
    private void RefreshUIAfterCombine()
    {
        // The full rebuild reloads fragment counts and selection, then re-enables the combine
        // button that SynthesisArtifact disabled.
        InitUI();
        CombineButtonCollider.enabled = true;
    }

    //初始化，获取粒子，Stop所有
    private void Start()
    {
        particles = effect.GetComponentsInChildren<ParticleSystem>();
        for (int i = 0; i < particles.Length; i++)
            particles[i].Stop();
    }

    /// <summary>
    /// 选中某个物品
    /// </summary>
    /// <param name="artifactGid">物品Gid</param>
    public void SelectArtifact(int artifactGid)
    {
        // Choosing the gid that is already selected does nothing: no sound and no refresh.
        if (selectedArtifact == artifactGid)
            return;

        App.Sound.Play("clickbutton", false);
        selectedArtifact = artifactGid;

        UpdateSelectedMark();
        RefreshCombine(artifactGid);
    }

    /// <summary>
    /// The argument is looked up as a target gid in combinerItemDict. A gid with no entry leaves
    /// the combiner unchanged.
    /// </summary>
    public void RefreshCombine(int index)
    {
        if (combinerItemDict.ContainsKey(index))
        {
            combiner.InitiateByData(combinerItemDict[index]);
        }
    }

    private void CloseLootUI()
    {
        selectedArtifact = 0;
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOOT_FRAME, false);
    }

    private void UpdateSelectedMark()
    {
        // Calls SelectArtifact with the current gid on every component under the grid that defines
        // that method.
        ArtifactGrid.BroadcastMessage("SelectArtifact", selectedArtifact);
    }

    public void SynthesisArtifact()
    {
        if(CanThisArtifactBeSynthesis(selectedArtifact))
        {
            // The collider stays off until the request finishes. Both branches turn it back on:
            // failure does so at once, success does so through RefreshUIAfterCombine after
            // delayTime.
            CombineButtonCollider.enabled = false;
            HttpLootListSender.SendPBSynthesisArtifactRequest(selectedArtifact, delegate(PBSynthesisArtifactMessage msg)
            {
                // A null message counts as failure, and the screen is rebuilt from the current
                // data.
                if (msg != null)
                {
                    // selectedArtifact is read when the callback runs, not when the request was
                    // sent.
                    SynthesisArtifactOver(selectedArtifact);
                    if(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME))
                    {
                        ArtifactSynthesisFrame.ins.CallWapperFunction("RefreshUIData", null);
                    }
                }
                else
                {
                    InitUI();
                    CombineButtonCollider.enabled = true;
                }
            });
        }
        else
        {
            // When the materials fall short, scrolls and artifacts get different toasts.
            if(((GlobalType)selectedArtifact).IsScroll())
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_997"));
                return;
            }
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_638"));
        }
    }

    private void SynthesisArtifactOver(int gid)
    {
        App.Sound.Play(AudioResources.levelup, false, false);
        combiner.SynthesisArtifact(gid);
        Invoke("RefreshUIAfterCombine", delayTime);
        PlayEffect();

        // The newbie guide advances only when its current step's arrow points at an object named
        // ConfirmButton; each part of that chain is null-checked first.
        if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "ConfirmButton")
        {
            App.CurGame.NewbieGuideManager.NextStep();
        }
    }

    /// <summary>
    /// True when each required fragment is owned in at least the count its synthesis entry needs.
    /// </summary>
    public bool CanThisArtifactBeSynthesis(int gid)
    {
        List<int> neededFragmentList = new List<int>();
        List<int> neededCountList = new List<int>();
        if(((GlobalType)gid).IsScroll())
        {
            PBScrollConf scroll = App.CurGame.ConfigManager.GetScrollConf(gid);
            foreach (var pbScrollConfSynthesisConf in scroll.synthesisMaterialMap)
            {
                neededFragmentList.Add(pbScrollConfSynthesisConf.gid);
                neededCountList.Add(pbScrollConfSynthesisConf.count);
            }
        }
        else
        {
            PBArtifactConf artifact = App.CurGame.ConfigManager.GetArtifactConf(gid);
            foreach (var pbArtifactSynthesisConf in artifact.synConf)
            {
                neededFragmentList.Add(pbArtifactSynthesisConf.gid);
                neededCountList.Add(pbArtifactSynthesisConf.count);
            }
        }


        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // Requirements sit in parallel lists, pairing the gid at i with the count at i. For
        // example, needing 3 of fragment A while owning 2 returns false, owning 3 continues, and
        // not owning A at all (FindIndex gives -1) returns false. With no requirements, the result
        // is true.
        for (int i = 0; i < neededFragmentList.Count; i++)
        {
            int fragmentGid = neededFragmentList[i];
            // Only the first owned entry with that gid is checked.
            int index = user.MainUser.heroArtFragments.FindIndex((PBViewArtifactFragment frag) => { return frag.gid == fragmentGid; });
            if(index == -1 || user.MainUser.heroArtFragments[index].count < neededCountList[i])
            {
                return false;
            }
        }
        return true;
    }

    public void ShowNoWar()
    {
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        DataSysItem item = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
        PBItemConf config = App.CurGame.ConfigManager.GetItemConf(globalNoWarItemGid);
        string yes = App.Multilanguage.GetMutiText("text_452");
        string cancel = App.Multilanguage.GetMutiText("text_453");

        DataSysShop shop = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
        PBStoreConf storeConf = App.CurGame.ConfigManager.GetStoreItemConf(globalNoWarItemGid, 0);

        int buyCost = shop.CalSingleShopItemMojo(globalNoWarItemGid);
        string cost = App.Multilanguage.GetMutiText("text_627");
        bool autoHide = false;
        string Title1 = "icon_mojo";
        string Icon1 = config.icon;
        string content1;
        // The price is red when mojo is at or below the cost and white otherwise. The bracketed
        // hex prefix is an NGUI color tag.
        if (dataSysUser.MainUser.mojo <=  buyCost)
            content1 = "[ff0000]" + buyCost;
        else
            content1 = "[ffffff]" + buyCost;
        // The dialog shows the price and the owned unused count. Feature 1 buys the item and
        // feature 2 uses it.
        UICommon.ShowCommonDlg(
                    cost,
                    autoHide,
                    Title1,
                    Icon1,
                    content1,
                    item.GetUnUsedItemCount(globalNoWarItemGid).ToString(),
                    yes,
                    cancel,
                    string.Empty,
                    (DialogEventHandler)null,
                    new DialogFeature1EventHandler(this.BuyNoWarItem),
                    new DialogFeature2EventHandler(this.UserNoWarItem)
                    );
    }

    public void BuyNoWarItem()
    {
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBStoreConf storeConf = App.CurGame.ConfigManager.GetStoreItemConf(globalNoWarItemGid, 0);

        int dailyLimit = storeConf.dailyQuantity;

        // The purchase stops when ShopFrame reports no remaining buys for the gid. Otherwise one
        // unit is requested.
        if(ShopFrame.Instance.GetMaxBuyNumber(globalNoWarItemGid) <= 0)
        {
            UICommon.ShowToast("can not buy more today!!!");
            return;
        }

        HttpItemSender.SendBuyItemRequset(globalNoWarItemGid, 0, 1);
    }

    public void UserNoWarItem()
    {
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        PBViewItem item = dataSysUser.GetUnUsedItem(globalNoWarItemGid);
        // A missing item or a count of zero or less shows a toast. Otherwise the item is used
        // through BagFrame and the common dialog is closed.
        if(item == null || item.count <=0 )
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            return;
        }

        BagFrame.BagUseItem(item);
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME,false);
    }

    private int GetCost(PBStoreConf storeConf)
    {
        // Returns the count of the first buy cost that is not zero, or 0 when every cost is zero
        // or none are listed.
        foreach (var conf in storeConf.buyCosts)
        {
            if(conf.count != 0)
                return conf.count;
        }

        return 0;
    }

    private void UpdateWarAvoidItemTime()
    {
        if (DataSysUser.warAvoidEndTime > 0)
        {
            // The existing countdown is cancelled before a new repeating one starts, so repeated
            // InitUI calls still leave only one timer ticking.
            CancelInvoke("MinusOneSecond_WarAvoid");
            InvokeRepeating("MinusOneSecond_WarAvoid", 0.01f, 1);
            LeftTimeObject.SetActive(true);
            LeftTimeBackGround.SetActive(true);
        }
        else
        {
            CancelInvoke("MinusOneSecond_WarAvoid");
            WarAvoidTimer.text = string.Empty;
            LeftTimeObject.SetActive(false);
            LeftTimeBackGround.SetActive(false);
        }
    }

    private void MinusOneSecond_WarAvoid()
    {
        if (DataSysUser.warAvoidEndTime <= 0)
        {
            CancelInvoke("MinusOneSecond_WarAvoid");
            WarAvoidTimer.text = string.Empty;
            LeftTimeObject.SetActive(false);
            LeftTimeBackGround.SetActive(false);
        }
        else
        {
            // Subtracts the real whole seconds elapsed since the last tick, at least 1. For
            // example, 3.7 s elapsed removes 3 and 0.4 s removes 1. warAvoidEndTime and
            // executeTime are static on DataSysUser, so other code sees the same countdown.
            float deltaTime = Time.realtimeSinceStartup - DataSysUser.executeTime;
            DataSysUser.executeTime = Time.realtimeSinceStartup;
            int sec = (int)deltaTime;
            DataSysUser.warAvoidEndTime -= sec < 1 ? 1 : sec; // Ensure progress
            WarAvoidTimer.text = SysUtil.SecToStr(DataSysUser.warAvoidEndTime);
        }
    }
    
    private void OpenArtifactSynFrame()
    {
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME);
    }

}
