/*
 * Shop list screen. RefreshCategory collects every store entry flagged for display from the Shop
 * data system and numbers them. It then rebuilds the infinite list through the populator found
 * among the children in OnEnable, so the object must be enabled first. GetCost reads the first
 * non-zero cost from the selected item's buy costs.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI;
using com.zenmera.highlordserver.proto.view;
using System.Collections;
using LittleEmpire2.Base.InfiniteList;

public class ShopFrameWrapper : MonoBehaviour
{
    public GameObject Grid;
    public GameObject ShopItemObj;
    public GameObject Name;
    public GameObject UseTime;
    public GameObject Desc;
    public GameObject Icon;
    public GameObject Cost;
    public GameObject BuyNum;

    ShopItemInfo info;
    private InfiniteListPopulator mPopulateScript;
    // Use this for initialization
    void OnEnable()
    {
        mPopulateScript = this.gameObject.GetComponentInChildren<InfiniteListPopulator>();
    }
    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// 刷新指定类别界面(默认刷新第0页)
    /// </summary>
    public void RefreshCategory(int category, int index = 0)
    {
        ArrayList arr = new ArrayList();
        DataSysShop sysShop = (DataSysShop)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Shop);
        List<ShopItemInfo> itemList = sysShop.storeInfoList;
        // Ids are dense positions among displayed items only. With display flags
        // [true,false,true], the first item gets Id 0 and the third gets Id 1, while the hidden
        // one keeps its old Id.
        int id = 0;
        foreach (ShopItemInfo item in itemList)
        {
            if (item.storeInfo.display)
            {
                // This writes to the shared ShopItemInfo objects held by the data system, not to
                // copies.
                item.Id = id;
                arr.Add(item);
                id++;
             }
        }
        // index picks the list position to show first; it defaults to 0.
        mPopulateScript.InitTableView(arr,index);
    }
    void ShowItemInfo(ShopItemInfo item)
    {
    }
    void UpdateBuyNum(int num)
    {
    }

    int GetCost()
    {
        // Costs are converted to reward views, and the first entry with a non-zero count wins; if
        // there is none, the result is 0.
        List<PBViewReward> delta = App.CurGame.ConfigManager.ConvertToViewReward(info.storeInfo.buyCosts);
        foreach (PBViewReward reward in delta)
        {
            if (reward.count != 0) return reward.count;
        }
        return 0;
    }
}
