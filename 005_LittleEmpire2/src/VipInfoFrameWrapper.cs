using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.UI;

/// <summary>
/// The VIP screen: the player's VIP level and charge towards the next, and the gift bag of one
/// level with its rewards, which the buy button buys with mojo.
/// </summary>
public class VipInfoFrameWrapper : MonoBehaviour
{
    public UILabel CurVip;
    public UILabel Progress;
    public UILabel GiftLevel;
    public UILabel GiftName;
    public UILabel GiftPrice;
    public GameObject RewardGrid;
    public GameObject RewardItem;
    public UIButton BuyGiftButton;

    List<GameObject> rewardObjs = new List<GameObject>();
    int giftLevel;

    /// <summary>
    /// The gift shown is the lowest level reached whose gift is not bought yet, else the player's
    /// own level (bought, so its button is off). Level 0 has no gift.
    /// </summary>
    void UpdateVipInfo()
    {
        DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
        PBViewUserVip vip = user.MainUser.vip;
        CurVip.text = vip.vipLevel.ToString();
        PBVipConf next = App.CurGame.ConfigManager.GetVipConf(vip.vipLevel + 1);
        Progress.text = next == null ? vip.chargeCount.ToString() : vip.chargeCount + "/" + next.diamondCount;

        giftLevel = vip.vipLevel;
        for (int level = vip.vipLevel; level >= 1; level--)
        {
            if (!vip.buyRewardLevel.Contains(level))
                giftLevel = level;
        }
        PBVipConf conf = App.CurGame.ConfigManager.GetVipConf(giftLevel);
        GiftLevel.text = giftLevel.ToString();
        GiftName.text = conf == null ? string.Empty : App.Multilanguage.GetMutiText(conf.giftBagNameId);
        GiftPrice.text = conf == null ? string.Empty : conf.giftBagPrice.ToString();
        BuyGiftButton.isEnabled = conf != null && giftLevel >= 1 && !vip.buyRewardLevel.Contains(giftLevel);

        foreach (GameObject obj in rewardObjs)
            Destroy(obj);
        rewardObjs.Clear();
        if (conf == null)
            return;
        foreach (PBConfReward reward in conf.giftRewards)
        {
            GameObject item = Instantiate(RewardItem) as GameObject;
            item.transform.parent = RewardGrid.transform;
            item.SetActive(true);
            item.GetComponent<VipRewardItem>().InitVipRewardInfo(reward.type, reward.count, reward.level);
            rewardObjs.Add(item);
        }
    }

    /// <summary>
    /// Short of mojo, ShopFrame sends the player to buy diamonds instead.
    /// </summary>
    void OnBuyVipGift()
    {
        PBVipConf conf = App.CurGame.ConfigManager.GetVipConf(giftLevel);
        if (ShopFrame.Instance.HasEnoughMojo(conf.giftBagPrice))
            HttpShopSender.BuyVipRequest(giftLevel);
    }
}
