/*
 * A Unity component that shows one item at a time (an artifact, artifact fragment, scroll, soul
 * fragment or gem fragment) with its icon, owned count and description, plus a grid of adventure
 * levels where it can be found. Each public Set*Data method stores one config, clears the other
 * four and calls RefreshUI. RefreshUI picks its branch by the first non-null config, rebuilds the
 * grid rows from the ItemObj template and arms m_TweenCountDown. Update then resets the scroll
 * position a couple of frames later. GoToLoot checks fragment ownership and the user's power, then
 * either opens the loot list or shows a dialog whose buttons call BuyStamina and UserItem.
 */
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.UnityEx;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ArtifactAdventureListWrapper : MonoBehaviour
{
    private const int TweenDelayFrame = 5;
    /// <summary>
    /// Public fields of a MonoBehaviour are serialized by Unity, so these widget references are
    /// expected to be assigned on the prefab rather than in code.
    /// </summary>
    public ItemIcon ArtifactIcon;
    public ItemFrame ArtifactFrame;
    public ItemBackground ArtifactBackground;
    public UILabel ItemNameLabel;
    public UILabel CountLabel;
    public UILabel DropTitleLabel;
    public UILabel ItemDescriptionLabel;
    public UIScrollView ScrollView;
    public UIGrid Grid;
    public GameObject ItemObj;
    public UIButton OpenComposeButton;
    public GameObject ArtifactOutLine;
    public UILabel CenterShowTextLable;
    public GameObject GoToLootButton;
    public GameObject SoulIconItem;

    /// <summary>
    /// The Set*Data methods keep at most one of these five configs non-null. RefreshUI tests them
    /// in declaration order, and its final branch reads _pbGemFragConf whenever the other four are
    /// null.
    /// </summary>
    private PBArtifactConf m_PBArtifactConf;
    private PBArtifactFragmentConf m_PBArtifactFragmentConf;
    private PBScrollConf m_PBScrollConf;
    private PBSoulFragmentConf m_PBSoulFragmentConf;
    private PBGemFragmentConf _pbGemFragConf;

    /// <summary>
    /// Counts the frames left before the scroll view is reset; zero means no reset is pending.
    /// RefreshUI sets it to 2.
    /// </summary>
    private int m_TweenCountDown;
    

    void Update()
    {
        // Worked case: RefreshUI sets the counter to 2, the next Update lowers it to 1, and the
        // one after lowers it to 0 and calls ResetPosition. This gives the grid time to lay out
        // its new rows first.
        if (m_TweenCountDown > 0)
        {
            --m_TweenCountDown;
            if (m_TweenCountDown == 0)
            {
                ScrollView.ResetPosition();
            }
        }
    }

    /// <summary>
    /// Returns true if the user holds a fragment entry whose gid matches any synthesis material of
    /// the given artifact or scroll gid. Scroll gids read synthesisMaterialMap and all other gids
    /// read synConf. Only the presence of an entry in heroArtFragments is checked, not its count,
    /// and an empty material list gives false.
    /// </summary>
    public bool CanThisArtifactBeLooted(int GId)
    {
        List<int> fragGidList = new List<int>();
        if (GlobalTypeExtension.IsScroll((GlobalType)GId))
        {
            var scrollConf = App.CurGame.ConfigManager.GetScrollConf(GId);
            foreach (PBScrollConf.PBScrollConfSynthesisConf tmpScrollMat in scrollConf.synthesisMaterialMap)
            {
                fragGidList.Add(tmpScrollMat.gid);
            }
        }
        else
        {
            var artConf = App.CurGame.ConfigManager.GetArtifactConf(GId);
            foreach (var tmpArtMat in artConf.synConf)
            {
                fragGidList.Add(tmpArtMat.gid);
            }
        }
        DataSysUser dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        foreach (var gid in fragGidList)
        {
            // FindIndex returns the first matching entry's position, or -1 when the user holds no
            // fragment with this gid.
            int index = dataSysUser.MainUser.heroArtFragments.FindIndex(tmpData => tmpData.gid == gid);
            if (index != -1)
            {
                return true;
            }
        }
        return false;
    }

    void GoToLoot()
    {
        // The check uses the fragment's synthesis target rather than the fragment itself, so
        // m_PBArtifactFragmentConf must be set before this runs.
        if (CanThisArtifactBeLooted(m_PBArtifactFragmentConf.synthesisArtifactGid))
        {
            DataSysUser GameUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // A power of 1 or less takes the dialog path instead of opening the loot list. The
            // dialog shows item 50000004's power value inside text_516, its mojo price and the
            // number owned, with BuyStamina and UserItem as the two button callbacks.
            if (GameUser.MainUser.power <= 1)
            {
                var itemconf = App.CurGame.ConfigManager.GetItemConf(50000004);
                string str = App.Multilanguage.GetMutiText("text_516");
                str = str.Replace("{0}",itemconf.power.ToString());
                DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                DataSysShop sys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
                int mojo = sys.CalSingleShopItemMojo(50000004);
                string sStamina = App.Multilanguage.GetMutiText("text_452");
                string btnuse = App.Multilanguage.GetMutiText("text_453");
                UICommon.ShowCommonDlg(str, false, "icon_mojo", itemconf.icon, mojo.ToString(), itemSys.GetItemCount(50000004).ToString(), sStamina, btnuse, string.Empty, null, BuyStamina, UserItem);
            }
            else
            {
                // Passes the fragment's own gid, not the synthesis target's gid that was checked
                // above.
                LootListFrame.m_Instance.HandleFragmentClick(m_PBArtifactFragmentConf.gid);
            }
        }
        else
        {
            UICommon.ShowToast("need one piece to loot");
        }
    }

    /// <summary>
    /// The checks run in order: too little mojo goes to DealInsufficientMojo, and a maximum buy
    /// number of zero or less shows a toast. Only when both pass is a request sent to buy one unit
    /// of item 50000004.
    /// </summary>
    public void BuyStamina()
    {
        DataSysUser GameUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBStoreConf ItemConf = App.CurGame.ConfigManager.GetStoreItemConf(50000004, 0);
        DataSysShop sys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
        int cost = sys.CalSingleShopItemMojo(50000004);
        if (!ShopFrame.Instance.HasEnoughMojo(cost, null))
        {
            ShopFrame.Instance.DealInsufficientMojo();
            return;
        }
        if (ShopFrame.Instance.GetMaxBuyNumber(50000004) <= 0)
        {
            UICommon.ShowToast("can not buy more today!!!");
            return;
        }
        HttpItemSender.SendBuyItemRequset(50000004, 0, 1, 0L);
    }
    /// <summary>
    /// Uses one owned unit of item 50000004 by its instance id and then closes the common dialog.
    /// If none is owned, a toast is shown and the dialog stays open.
    /// </summary>
    public void UserItem()
    {
        DataSysUser GameUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        var staminaItem = GameUser.GetItem(50000004);
        if (staminaItem == null || staminaItem.count <= 0)
        {
            UICommon.ShowToast(App.Multilanguage.GetMutiText("text_655"));
            return;
        }
        HttpItemSender.SendPBItemUseMessage(staminaItem.id, 1, 0L);
        App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.COMMON_DIALOG_FRAME, false);
    }

    void RefreshUI()
    {
        // The loot button and soul icon are hidden first, so state from a previously shown item
        // cannot linger; only the branches below turn them back on.
        if (null != GoToLootButton)
        {
            GoToLootButton.SetActive(false);
        }
        GlobalType type;
        List<int> guideGidList;
        List<int> diffcultyList;
        int count;
        DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
        ItemDescriptionLabel.text = string.Empty;
        SoulIconItem.SetActive(false);
        if (null != m_PBArtifactConf)
        {
            type = (GlobalType)m_PBArtifactConf.gid;
            guideGidList = m_PBArtifactConf.flopGuideInstance;
            diffcultyList = m_PBArtifactConf.flopGuideDifficuty;
            // Artifacts are counted as matching list entries, one per held instance, while the
            // fragment branches read a count field instead.
            count = dataSysUser.MainUser.artifacts.FindAll(tmpData => tmpData.gid == m_PBArtifactConf.gid).Count;
            CenterShowTextLable.gameObject.SetActive(false);
            ItemDescriptionLabel.text = App.Multilanguage.GetMutiText(m_PBArtifactConf.info);
            ArtifactOutLine.SetActive(true);
        }
        else if (null != m_PBArtifactFragmentConf)
        {
            type = (GlobalType)m_PBArtifactFragmentConf.gid;
            // When no fragment entry is found, the shown count is 0.
            var userdata = dataSysUser.MainUser.heroArtFragments.Find(tmpData => tmpData.gid == m_PBArtifactFragmentConf.gid);
            if (userdata != null)
            {
                count  = userdata.count;
            }
            else
            {
                count =  0;
            }
            // getType 1 means the config supplies its own drop-level lists for the grid. Any other
            // type leaves the grid empty and shows an indicator text in the center label.
            if (m_PBArtifactFragmentConf.getType == 1)
            {
                CenterShowTextLable.gameObject.SetActive(false);
                guideGidList = m_PBArtifactFragmentConf.flopGuideInstance;
                diffcultyList = m_PBArtifactFragmentConf.flopGuideDifficuty;
            }
            else
            {
                guideGidList = new List<int>();
                diffcultyList = new List<int>();
                CenterShowTextLable.gameObject.SetActive(true);
                CenterShowTextLable.text = GetIndicatorTextByType(m_PBArtifactFragmentConf.getType);
            }
            ItemDescriptionLabel.text = App.Multilanguage.GetMutiText(m_PBArtifactFragmentConf.desc);
            ArtifactOutLine.SetActive(true);
            // The loot button appears only for fragments whose synthesis target is a scroll, and
            // only while the user holds none of this fragment (count == 0).
            if (GlobalTypeExtension.IsScroll((GlobalType)m_PBArtifactFragmentConf.synthesisArtifactGid))
            {
                if (null != GoToLootButton)
                {
                    GoToLootButton.SetActive(count == 0);
                    
                }
            }
        }
        else if (null != m_PBSoulFragmentConf)
        {
            ArtifactOutLine.SetActive(false);
            SoulIconItem.SetActive(true);
            type = (GlobalType)m_PBSoulFragmentConf.gid;
            count = 0;
            // FindLast takes the last matching entry if several share this gid.
            var userdata = dataSysUser.MainUser.soulFragments.FindLast(a=> a.gid == m_PBSoulFragmentConf.gid);
            if (userdata != null)
            {
                count = userdata.count;
            }
            // text_1124 is filled with the recruit cost and the localized name of the hero this
            // soul fragment recruits.
            ItemDescriptionLabel.text = string.Format(App.Multilanguage.GetMutiText("text_1124"),
                m_PBSoulFragmentConf.recruitCost,
                App.Multilanguage.GetMutiText(App.CurGame.ConfigManager.GetHeroConf(m_PBSoulFragmentConf.recruitHeroId, 0).nameId));
            // The center label is visible for every getType except 1, which is the case that uses
            // the level grid instead.
            CenterShowTextLable.gameObject.SetActive(1 != m_PBSoulFragmentConf.getType);
            if (m_PBSoulFragmentConf.getType == 1)
            {
                guideGidList = m_PBSoulFragmentConf.flopGuideInstance;
                diffcultyList = m_PBSoulFragmentConf.flopGuideDifficuty;
            }
            else
            {
                guideGidList = new List<int>();
                diffcultyList = new List<int>();
                CenterShowTextLable.text = GetIndicatorTextByType(m_PBSoulFragmentConf.getType);
            }
        }
        else if (null != m_PBScrollConf)
        {
            type = (GlobalType)m_PBScrollConf.gid;
            // Like artifacts, scrolls are counted by matching entries rather than by a count
            // field.
            count = dataSysUser.MainUser.scrolls.FindAll(tmpData => tmpData.gid == m_PBScrollConf.gid).Count;
            
            if (m_PBScrollConf.getType == 1)
            {
                CenterShowTextLable.gameObject.SetActive(false);
                guideGidList = m_PBScrollConf.flopGuideInstance;
                diffcultyList = m_PBScrollConf.flopGuideDifficuty;
            }
            else
            {
                guideGidList = new List<int>();
                diffcultyList = new List<int>();
                CenterShowTextLable.gameObject.SetActive(true);
                CenterShowTextLable.text = GetIndicatorTextByType(m_PBScrollConf.getType);
            }
            ItemDescriptionLabel.text = App.Multilanguage.GetMutiText(m_PBScrollConf.info);
            ArtifactOutLine.SetActive(true);
        }
        else //gemfrag
        {
            ArtifactOutLine.SetActive(false);
            
            type = (GlobalType)_pbGemFragConf.gid;
            // A missing entry gives a count of 0, and the gem name comes from the gem config that
            // this fragment builds toward.
            var gemFragData = dataSysUser.MainUser.gemFragment.FindLast(tmpData => tmpData.gid == _pbGemFragConf.gid);
            count = gemFragData != null ? gemFragData.count : 0;
            var gemConf = App.CurGame.ConfigManager.GetGemConf(_pbGemFragConf.gemGid);
            ItemDescriptionLabel.text = string.Format(App.Multilanguage.GetMutiText("text_1125"),
                _pbGemFragConf.needCount,
                App.Multilanguage.GetMutiText(gemConf.nameId));
            CenterShowTextLable.gameObject.SetActive(1 != _pbGemFragConf.getType);
            if (_pbGemFragConf.getType == 1)
            {
                guideGidList = _pbGemFragConf.flopGuideInstance;
                diffcultyList = _pbGemFragConf.flopGuideDifficuty;
            }
            else
            {
                guideGidList = new List<int>();
                diffcultyList = new List<int>();
                CenterShowTextLable.text = GetIndicatorTextByType(_pbGemFragConf.getType);
            }
        }
        // Every branch above assigns type, count and both lists, so this shared tail can fill the
        // header and rebuild the grid the same way for all five kinds.
        ArtifactIcon.SetIconType(type, 0);
        ArtifactFrame.SetItemType(type);
        ArtifactBackground.SetItemType(type);
        ItemNameLabel.text = type.GetName();
        CountLabel.text = count.ToString();
        // Old rows are removed before new ones are added, so repeated refreshes do not pile up
        // rows.
        Grid.gameObject.RemoveAllChildren();
        for (int i = 0; i < guideGidList.Count; i++)
        {
            int instanceId = guideGidList[i];
            // The difficulty list is read at the same index, so it must have at least as many
            // entries as guideGidList.
            int instanceLevel = diffcultyList[i];
            InstanceLevelConfig instance = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(instanceId);
            GameObject itemGameObject = NGUITools.AddChild(Grid.gameObject, ItemObj);
            itemGameObject.SetActive(true);
            // i % 2 alternates 0 and 1 per row; rows 0, 1 and 2 receive 0, 1 and 0.
            itemGameObject.GetComponent<AdventureListItem>().SetData(instance, instanceLevel, i % 2);
        }
        // repositionNow asks the UIGrid to lay out its new children. The countdown then delays the
        // scroll reset until that layout has run.
        Grid.repositionNow = true;
        m_TweenCountDown = 2;
    }

    /// <summary>
    /// Maps a getType to a localization key. Type 2 gives text_903, 3 gives text_904, 4 gives
    /// text_906, 5 gives text_907 and 6 gives text_908. Type 0 gives an empty key, type 1 gives
    /// null, and types of 7 or more keep the empty default.
    /// </summary>
    static string GetIndicatorTextByType(int type)
    {
        string[] textArray = { string.Empty, null, "text_903", "text_904", "text_906", "text_907", "text_908" };
        string txt = string.Empty;
        if (type < textArray.Length)
        {
            txt = textArray[type];
        }
        return App.Multilanguage.GetMutiText(txt);
    }

    /// <summary>
    /// Each Set*Data method clears the other four configs before refreshing, which keeps
    /// RefreshUI's first-non-null branch choice unambiguous.
    /// </summary>
    public void SetArtifactData(PBArtifactConf conf)
    {
        this.m_PBArtifactConf = conf;
        this.m_PBArtifactFragmentConf = null;
        this.m_PBScrollConf = null;
        this.m_PBSoulFragmentConf = null;
        this._pbGemFragConf = null;
        RefreshUI();
    }

    public void SetArtifactFragmentData(PBArtifactFragmentConf conf)
    {
        this.m_PBArtifactConf = null;
        this.m_PBArtifactFragmentConf = conf;
        this.m_PBScrollConf = null;
        this.m_PBSoulFragmentConf = null;
        this._pbGemFragConf = null;
        RefreshUI();
    }

    public void SetScrollData(PBScrollConf conf)
    {
        this.m_PBArtifactConf = null;
        this.m_PBArtifactFragmentConf = null;
        this.m_PBScrollConf = conf;
        this.m_PBSoulFragmentConf = null;
        this._pbGemFragConf = null;
        RefreshUI();
    }

    public void SetSoulData(PBSoulFragmentConf conf)
    {
        this.m_PBArtifactConf = null;
        this.m_PBArtifactFragmentConf = null;
        this.m_PBScrollConf = null;
        this.m_PBSoulFragmentConf = conf;
        this._pbGemFragConf = null;
        RefreshUI();
    }

    public void SetGemFragData(PBGemFragmentConf conf)
    {
        this.m_PBArtifactConf = null;
        this.m_PBArtifactFragmentConf = null;
        this.m_PBScrollConf = null;
        this.m_PBSoulFragmentConf = null;
        this._pbGemFragConf = conf;
        RefreshUI();
    }

    public void OnOpenComposePanelButton()
    {
        // Only activates the synthesis frame; nothing about the item currently shown is passed to
        // it.
        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_SYNTHESIS_FRAME);
    }
}
