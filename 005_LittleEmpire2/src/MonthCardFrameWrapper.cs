/*
 * Fills a grid with reward entries for the activity configured under ID 1007, creating one
 * VipRewardItem copy per reward and tracking the copies in Objs so ClearRewardList can destroy
 * them.
 */
using LittleEmpire2;
using UnityEngine;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.userconfigs;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base;

public class MonthCardFrameWrapper : MonoBehaviour
{
    public GameObject RewardGrid;
    public GameObject RewardItem;
    public Dictionary<long, GameObject> Objs = new Dictionary<long, GameObject>();

    // Use this for initialization
    void Start ()
    {
    }

    void ClearRewardList()
    {
        if (Objs.Count == 0)
            return;
        foreach (var obj in Objs.Values)
            Destroy(obj);
        Objs.Clear();
    }

    void ShowMonthCardInfo()
    {
        DataSysUser userDs = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBActivityConf activityConf = userDs.GetActivityConf(1007);
        if (activityConf == null)
            return;
        int index = 0;
        // Only the first rule's package rewards are shown, so the activity needs at least one
        // rule.
        foreach (PBViewReward viewReward in activityConf.rules[0].packageMessage.rewards)
        {
            GameObject item = Instantiate(RewardItem) as GameObject;
            item.transform.parent = RewardGrid.transform;
            item.transform.localPosition = Vector3.zero;
            item.transform.localScale = Vector3.one;
            // Keys restart at 0 on every call and Dictionary.Add throws on a duplicate key, so
            // ClearRewardList must run before a second ShowMonthCardInfo.
            Objs.Add(index, item);
            index += 1;
            VipRewardItem rewardItem = item.GetComponent<VipRewardItem>();
            rewardItem.InitVipRewardInfo(viewReward.type, viewReward.count, viewReward.level, string.Empty);
            item.SetActive(true);
        }
    }

    // Update is called once per frame
    void Update ()
    {
    }
}
