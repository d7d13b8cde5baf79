using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;

/// <summary>
/// One reward of an activity in the activity list; its button claims it while it is claimable
/// (Info.Type 1; 0 is locked, 2 claimed).
/// </summary>
public class ActivityRewardItem : MonoBehaviour
{
    public ActivityRewardInfo Info;
    public UILabel DescLabel;

    void InitiateByData(ActivityRewardInfo info)
    {
        Info = info;
        DescLabel.text = info.Name;
    }

    public void GetReward()
    {
        if (Info.Type == 1)
        {
            HttpShopSender.GetActivityRewardRequest(Info.RewardID, Info.Count);
        }
    }
}
