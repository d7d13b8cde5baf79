/*
 * Builds the first-purchase diamond panel. InitFirstBuyDiamondItemList clears the list, then
 * clones an item for each price in the user's first store sub-config that has a non-zero
 * firstTimeMojo. InitRewardsList clones a reward item for each reward in the first rule of
 * activity 1009. It shows the claim button only once the user's charge count is above zero. The
 * two Clear methods destroy whatever their dictionary holds and then empty it.
 */
using LittleEmpire2;
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.userconfigs;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

public class FirstBuyDiamondFrameWrapper : MonoBehaviour
{
    public GameObject Grid;
    public GameObject ItemObj;
    public GameObject RewardGrid;
    public GameObject RewardItem;
    public GameObject GetRewardBtn;

    /// <summary>
    /// Integer keys map to cloned objects, and each Clear method destroys every value before
    /// emptying its dictionary.
    /// </summary>
    public Dictionary<int, GameObject> Objs = new Dictionary<int, GameObject>();
    public Dictionary<int, GameObject> RewardObjs = new Dictionary<int, GameObject>();

    void Start()
    {

    }

    void Update()
    {

    }

    void ClearItemList()
    {
        if (Objs.Count == 0)
        {
            return;
        }

        foreach (var pItem in Objs.Values)
        {
            UnityEngine.Object.Destroy(pItem);
        }
        Objs.Clear();
    }

    void ClearRewardItemList()
    {
        if (RewardObjs.Count == 0)
        {
            return;
        }

        foreach (var pItem in RewardObjs.Values)
        {
            UnityEngine.Object.Destroy(pItem);
        }
        RewardObjs.Clear();
    }

    void SetFirstBuyBaseInfo()
    {

    }

    void InitFirstBuyDiamondItemList()
    {
        ClearItemList();

        DataSysUser sysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

        for (int i = 0; i < sysUser.StoreSubConfigs[0].prices.Count;i++ )
        {
            PBMojoPriceConf conf = sysUser.StoreSubConfigs[0].prices[i];

            // A price with zero first-time mojo gets no entry.
            if(conf.firstTimeMojo != 0)
            {
                AddItem(conf);
            }
        }
    }

    void AddItem(PBMojoPriceConf priceInfo)
    {
        GameObject obj = Instantiate(ItemObj) as GameObject;
        obj.SetActive(true);
        obj.transform.parent = Grid.transform;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localScale = Vector3.one;

        obj.GetComponent<FirstBuyDiamondItem>().InitFirstBuyDiamondItem(priceInfo);
    }

    void InitRewardsList()
    {
        DataSysUser sysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBActivityConf activityConf = sysUser.GetActivityConf(1009);

        // Without the activity config nothing is built and the claim button is left as it was.
        if(activityConf == null)
        {
            return;
        }

        int index = 0;

        // Only the first rule's package rewards are shown.
        for (int i = 0; i < activityConf.rules[0].packageMessage.rewards.Count;i++ )
        {
            GameObject obj = Instantiate(RewardItem) as GameObject;
            obj.transform.parent = RewardGrid.transform;
            obj.transform.localPosition = Vector3.zero;
            obj.transform.localScale = Vector3.one;

            // The keys restart at 0 on each call, so Objs must not already hold them, or Add
            // throws.
            this.Objs.Add(index, obj);

            index++;
            obj.GetComponent<VipRewardItem>().InitVipRewardInfo(activityConf.rules[0].packageMessage.rewards[i].type,
                                                                activityConf.rules[0].packageMessage.rewards[i].count,
                                                                activityConf.rules[0].packageMessage.rewards[i].level,
                                                                string.Empty);
            // Each clone is activated only after it has been initialised.
            obj.SetActive(true);
        }
        // The grid repositions once, after all rewards have been added.
        RewardGrid.GetComponent<UIGrid>().repositionNow = true;

        DataSysUser sysUser2 = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        // The claim button is shown only when chargeCount is above zero.
        if(sysUser2.MainUser.vip.chargeCount > 0)
        {
            GetRewardBtn.SetActive(true);
        }
        else
        {
            GetRewardBtn.SetActive(false);
        }
    }
}
