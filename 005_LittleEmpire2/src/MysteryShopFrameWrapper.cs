/*
 * Drives a shop panel that serves two shops from one layout, chosen by the static
 * MysteryShopFrame.IsGemShop flag: the mystery shop, which shows sacrifice points, and the gem
 * shop, which shows gem coins. InitMysteryShop sets the cost icon and refresh-time label, then
 * schedules RefreshTotal or RefreshTotalGem, which pair each offered item id with its config and
 * sold state, hand the list to an InfiniteListPopulator and mark the panel dirty. Exchange
 * requests record the item's list position in shopItemId before sending the HTTP request. Several
 * methods are called through Invoke by name, so renaming them breaks the delayed calls.
 */
using LittleEmpire2;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

public class MysteryShopFrameWrapper : MonoBehaviour
{
    public UILabel LabelNumValue;
    public UILabel LabelItemValue;
    public UILabel LabelRefreshTime;
    public UILabel LabelRefreshCount;
    public GameObject BtnRefresh;
    public GameObject MysteryShopItem;
    public UILabel Title;

    public UIGrid GridMysteryShop;

	float m_nextUpdateTime = 0;
	public InfiniteListPopulator listPopulator;
    private int shopItemId = 0;

    public UISprite CostIcon;

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
    /// <summary>
    /// Shows only the hour of the next refresh, computed as now plus the shop's counter in seconds;
    /// a negative counter counts as 0. Example: a 5400-second counter at 13:10 gives 14:40, so the
    /// label shows 14 followed by the localized suffix.
    /// </summary>
    public void SetRefreshTime()
    {
        DataSysShop shopDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop) as DataSysShop;
        if (!MysteryShopFrame.IsGemShop)
        {
            var time = shopDs.mysterCounterInterval > 0 ? shopDs.mysterCounterInterval : 0;
            DateTime dateTime = DateTime.Now.AddSeconds(time);
            LabelRefreshTime.text = dateTime.Hour + LittleEmpire2.App.Multilanguage.GetMutiText("text_1129");
        }
        else
        {
            var time = shopDs.mysterTimeInterval > 0 ? shopDs.mysterTimeInterval : 0;
            DateTime dateTime = DateTime.Now.AddSeconds(time);
            LabelRefreshTime.text = dateTime.Hour + LittleEmpire2.App.Multilanguage.GetMutiText("text_1129");
        }
    }

     //记忆位置
    private void RememberPosition(int id)
    {
        if(!MysteryShopFrame.IsGemShop)
        {
            DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var itemList = userDs.MainUser.mysteryItem.mysteryShopItem;
            // IndexOf gives the item's position in the currently offered list, or -1 if the id
            // isn't offered.
            shopItemId = itemList.IndexOf(id);
        }
        else
        {
            DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            var itemList = userDs.MainUser.gemShop.shopItem;
            shopItemId = itemList.IndexOf(id);
        }
    }

    private void MysteryShopExchangeRequest(int gId)
    {
        RememberPosition(gId);
        HttpShopSender.MysteryShopExchangeRequest(gId);
    }

    private void GemShopExchangeRequest(int gId)
    {
        RememberPosition(gId);
        HttpShopSender.GemShopExchangeRequest(gId);
    }

    public void RefreshTotal()
    {
        ShowRefreshTips();
        var itemConfs = App.CurGame.ConfigManager.PbConf.mysteryShopConfs;

        // ToDictionary throws if two configs share a gid, and the lookup below throws if an
        // offered id has no config.
        Dictionary<int, PBMysteryShopConf> itemConfDic = itemConfs.ToDictionary(m => m.gid);
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        LabelNumValue.text = userDs.MainUser.altar.sacrificePoint.ToString();
        var itemList = userDs.MainUser.mysteryItem.mysteryShopItem;
        var buyList = userDs.MainUser.mysteryItem.mysteryBuyItem;

        ArrayList bagItems = new ArrayList();

        for (int i = 0; i < itemList.Count; i++)
        {
            var id = itemList[i];
            var conf = itemConfDic[id];
            var isSlod = buyList.Contains(id);
            // Each entry is an object array of the item config and whether the id is in the bought
            // list, kept in the order the shop offers them.
            object[] p = { conf, isSlod };
            bagItems.Add(p);
        }
       
        this.shopItemId = shopItemId != -1 ? shopItemId : 0 ;
        shopItemId = 0;
        // shopItemId is reset to 0 before this call, so the list opens at its first entry.
        listPopulator.InitTableView(bagItems, shopItemId);
        
        // Invoke defers the SetDirty call until after InitTableView has returned.
        InvalidatePanel();
    }

    public void RefreshTotalGem()
    {
        ShowRefreshTips();
        var itemConfs = App.CurGame.ConfigManager.PbConf.gemShopConf;

        // Same flow as RefreshTotal, but reading gem shop configs, gem coins and the gem shop's
        // offered and bought lists.
        Dictionary<int, PBGemShopConf> itemConfDic = itemConfs.ToDictionary(m => m.gid);
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        LabelNumValue.text = userDs.MainUser.gemShop.gemCoin.ToString();
        var itemList = userDs.MainUser.gemShop.shopItem;
        var buyList = userDs.MainUser.gemShop.buyItem;

        ArrayList bagItems = new ArrayList();

        for (int i = 0; i < itemList.Count; i++)
        {
            var id = itemList[i];
            var conf = itemConfDic[id];
            var isSlod = buyList.Contains(id);
            object[] p = { conf, isSlod };
            bagItems.Add(p);
        }
       
        this.shopItemId = shopItemId != -1 ? shopItemId : 0 ;
        shopItemId = 0;
        listPopulator.InitTableView(bagItems, shopItemId);
        
        InvalidatePanel();
    }
    public void InitMysteryShop()
    {
        if(!MysteryShopFrame.IsGemShop)
        {
            // The list build is delayed by 0.1 seconds, while the cost icon and refresh time are
            // set at once.
            Invoke("RefreshTotal", (float)0.1);
            CostIcon.spriteName = "icon_mysteriousshop";

        }
        else
        {
            Invoke("RefreshTotalGem", (float)0.1);
            CostIcon.spriteName = "icon_item_16";
        }
        SetRefreshTime();

    }

    private void ShowRefreshTips()
    {
        if (!MysteryShopFrame.IsGemShop)
        {
            Title.text = LittleEmpire2.App.Multilanguage.GetMutiText("text_400");
            DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            int freeCount = userDs.MainUser.mysteryItem.refreshCount;
            // With free refreshes left, the free-count text replaces the item counter; otherwise
            // the counter shows how many of the configured refresh item the user owns.
            if (freeCount > 0)
            {
                 LabelRefreshCount.gameObject.SetActive(true);
                 LabelItemValue.transform.parent.gameObject.SetActive(false);
                 LabelRefreshCount.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_657"), freeCount);
            }
            else
            {
                DataSysItem itemDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                int count = itemDs.GetItemCount(App.CurGame.ConfigManager.PbConf.globalConf.mysteryItemGid);
                LabelRefreshCount.gameObject.SetActive(false);
                LabelItemValue.transform.parent.gameObject.SetActive(true);
                LabelItemValue.text = count.ToString();
            }
        }
        else
        {
            Title.text = LittleEmpire2.App.Multilanguage.GetMutiText("text_1031");
            DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            int freeCount = userDs.MainUser.gemShop.refreshCount;
            if (freeCount > 0)
            {
                LabelRefreshCount.gameObject.SetActive(true);
                LabelItemValue.transform.parent.gameObject.SetActive(false);
                LabelRefreshCount.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_657"), freeCount);
            }
            else
            {      
                DataSysItem itemDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
                LabelRefreshCount.gameObject.SetActive(false);
                LabelItemValue.transform.parent.gameObject.SetActive(false);
            }
        }
        
    }

    /// <summary>
    /// The passed user data system is not read; the method only reruns ShowRefreshTips, which
    /// fetches its own data.
    /// </summary>
    public void RefreshMystershopFreeCount(DataSysUser userDs)
    {       
        ShowRefreshTips();
    }

    private void InvalidatePanel()
    {
        Invoke("InvalidatePanelImpl", 0.001f);
    }

    private void InvalidatePanelImpl()
    {
        // Needs a UIPanel on this same GameObject.
        this.gameObject.GetComponent<UIPanel>().SetDirty();
    }
}
