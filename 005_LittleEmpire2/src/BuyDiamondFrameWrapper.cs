/*
 * Fills the diamond shop panel with one item per store price entry, sorted by gid, and shows the
 * player's VIP level, progress toward the next level and a badge counting VIP gifts still due.
 * Item clones come from a template and are kept in Objs keyed by gid, so the list is cleared
 * before each rebuild. User data is fetched fresh from the user data system on each call. Panel
 * layout is deferred through Invoke so it runs after the new items exist.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;

public class BuyDiamondFrameWrapper : MonoBehaviour
{
    private const int USER_ID = 14;
    public GameObject Grid;
    public GameObject ItemObj;
    /// <summary>
    /// Live item clones keyed by price gid; Dictionary.Add throws on a repeated gid, so
    /// InitBuyDiamondItemList clears this map first.
    /// </summary>
    public Dictionary<int, GameObject> Objs = new Dictionary<int, GameObject>();
    public UILabel CurVip;
    public UISprite Vip;
    public UILabel NextVip;
    public UILabel DiamondToNextVip;
    public UILabel Progress;
    public GameObject VipBar;
    public GameObject NeedHideVip1;
    public GameObject NeedHideVip2;
    public GameObject Indicator;
    public UILabel IndicatorCount;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    void ClearItemList()
    {
        if (Objs.Count == 0)
        {
            return;
        }
        foreach (var item in Objs.Values)
        {
            Destroy(item);
        }
        Objs.Clear();
    }
    void SetBaseInfo()
    {


        LittleEmpire2.GameLogic.DataSystem.DataSysUser datasysUser = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
        CurVip.text = datasysUser.MainUser.vip.vipLevel.ToString();
        // When vipLevel is 14, the bar and both hide groups are switched off and the method
        // returns, leaving the next-level labels and the gift badge untouched.
        if (datasysUser.MainUser.vip.vipLevel == 14)
        {
            VipBar.SetActive(false);
            NeedHideVip1.SetActive(false);
            NeedHideVip2.SetActive(false);
            return;
        }
        VipBar.SetActive(true);
        NeedHideVip1.SetActive(true);
        NeedHideVip2.SetActive(true);
        NextVip.text = (datasysUser.MainUser.vip.vipLevel + 1).ToString();
        var NextVipNode = App.CurGame.ConfigManager.GetVipConf(datasysUser.MainUser.vip.vipLevel + 1);
        // Example: chargeCount 300 and a next-level diamondCount of 500 put 200 into the text_579
        // label, "300/500" into Progress and scale the bar to 0.6 on x.
        int diamondToNextVip = NextVipNode.diamondCount - (int)datasysUser.MainUser.vip.chargeCount;
        DiamondToNextVip.text = App.Multilanguage.GetMutiText("text_579").Replace("{0}", diamondToNextVip.ToString());

        var vipNode = App.CurGame.ConfigManager.GetVipConf(datasysUser.MainUser.vip.vipLevel);
        int NeedDiamond = NextVipNode.diamondCount;

        Progress.text = datasysUser.MainUser.vip.chargeCount.ToString() + "/" + NeedDiamond.ToString();
        float value = (float)(datasysUser.MainUser.vip.chargeCount) / (float)NeedDiamond;
        Vip.gameObject.transform.localScale = new Vector3(value, 1, 1);

        int vipGiftCount = GetVipGiftCount();
        if (vipGiftCount > 0)
        {
            Indicator.SetActive(true);
            IndicatorCount.text = vipGiftCount.ToString();
        }
        else
        {
            Indicator.SetActive(false);
        }
    }
    int GetVipGiftCount()
    {
        LittleEmpire2.GameLogic.DataSystem.DataSysUser datasysUser = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
        // Gifts due are the VIP level minus the number of levels whose reward was bought: level 5
        // with three bought gives 2, shown on the badge.
        int count = datasysUser.MainUser.vip.vipLevel - datasysUser.MainUser.vip.buyRewardLevel.Count;
        return count;
    }
    /**
     * 初始化购买钻石列表 
     **/
    void InitBuyDiamondItemList()
    {
        ClearItemList();

        LittleEmpire2.GameLogic.DataSystem.DataSysUser datasysUser = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
        // Sorts the first store config's price list in place by ascending gid, so every later
        // reader of that list sees this order too.
        datasysUser.StoreSubConfigs[0].prices.Sort(delegate(com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf a, com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf b)
        {
            return a.gid - b.gid;
        });
        foreach (var price in datasysUser.StoreSubConfigs[0].prices)
        {

            AddItem(price);
        }
        InvalidatePanel();
    }
    void InvalidatePanel()
    {
        // Calls InvalidatePanelImpl by name after a tiny delay, so the grid and panel refresh once
        // this frame's clones are in place.
        Invoke("InvalidatePanelImpl", 0.001f);
    }
    void InvalidatePanelImpl()
    {
        GetComponent<UIPanel>().SetDirty();
        Grid.GetComponent<UIGrid>().repositionNow = true;
        // The grid's parent must carry a UIScrollView; resetting it scrolls the list back to its
        // start.
        UIScrollView view = Grid.transform.parent.gameObject.GetComponent<UIScrollView>();
        view.ResetPosition();
    }
    public void EnableAllItems(bool enable)
    {
        Debug.Log("EnableAllItems(bool enable)");

        foreach (var item in Objs.Values)
        {
            // With its BoxCollider off an item takes no touches, so this locks or unlocks the
            // whole list.
            item.GetComponent<BoxCollider>().enabled = enable;
            Debug.Log("EnableAllItems:" + enable);
        }
    }
    void AddItem(com.zenmera.highlordserver.proto.userconfigs.PBMojoPriceConf conf)
    {
        GameObject ico = Instantiate(ItemObj) as GameObject;
        ico.SetActive(true);
        ico.transform.parent = Grid.transform;
        ico.transform.localPosition = Vector3.zero;
        ico.transform.localScale = Vector3.one;
        ico.GetComponent<BuyDiamondItem>().InitBuyDiamondItem(conf);
        Objs.Add(conf.gid, ico);
    }
}
