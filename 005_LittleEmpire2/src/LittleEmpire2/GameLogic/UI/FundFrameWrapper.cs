/*
 * Drives the fund screen, built on activity 1010 from the User data system. InitFundFrame walks
 * the activity's rule list, works out a claim state for each rule's level through
 * HasGotRewardNewLevel, and applies it to the matching entry of Btn. The buy button is hidden once
 * the activity reports a purchase. JoinInFund sends the purchase after VIP and mojo checks, and
 * Fund1 to Fund8 each send a reward claim for a fixed level through SentFund. Every button handler
 * plays the click sound whatever the outcome.
 */
using UnityEngine;

using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.rpc;

using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.GameState;
using com.zenmera.highlordserver.proto.userconfigs;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// 基金界面
    /// </summary>
    public class FundFrameWrapper : MonoBehaviour
    {
        /// <summary>
        /// 基金领取
        /// </summary>
        public GameObject[] Btn;

        public GameObject BuyBtn;

        // Use this for initialization
        void Start()
        {

        }

        // Update is called once per frame
        void Update()
        {

        }

        /// <summary>
        /// 初始化基金界面
        /// </summary>
        void InitFundFrame()
        {
            DataSysUser datasys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Without the activity config the screen is left as it is and only an error is logged.
            PBActivityConf conf = datasys.GetActivityConf(1010);
            if (conf == null)
            {
                Logger.LogError("Conf == null");
                return;
            }

            PBViewUserActivity act = datasys.GetActivity(1010);

            int i = 0;
            //更改btn的状态
            foreach (PBActivityRuleConf c in conf.rules)
            {
                // value2 of each rule holds the level threshold. int.Parse throws if it is not an
                // integer, which would stop the setup part way through.
                int level = int.Parse(c.value2);
                int newLevel = HasGotRewardNewLevel(level, act);
                SetBtnState(Btn[i], newLevel);
                i++;
                // Stops after the eighth rule (i reaches 8), so at most Btn[0] to Btn[7] are
                // touched; Btn must hold at least that many entries, or as many as there are rules
                // if fewer.
                if (i > 7)
                {
                    break;
                }
            }

            // value1 above zero counts as already bought, and a missing activity counts as not
            // bought.
            if (act != null && act.value1 > 0)
            {
                BuyBtn.SetActive(false);
            }
            else
            {
                BuyBtn.SetActive(true);
            }
        }

        /// <summary>
        /// 设置状态
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="state"></param>
        void SetBtnState(GameObject btn, int state)
        {
            // State 0 shows the button with its collider off, so it cannot be clicked. State 1
            // makes it clickable, and any other state hides it.
            if (state == 0) // 显示不可领取
            {
                btn.SetActive(true);
                btn.GetComponent<BoxCollider>().enabled = false;
                btn.GetComponentInChildren<UILabel>().text = App.Multilanguage.GetMutiText("text_1015");
            }
            else if (state == 1) // 显示领取
            {
                btn.SetActive(true);
                btn.GetComponent<BoxCollider>().enabled = true;
                btn.GetComponentInChildren<UILabel>().text = App.Multilanguage.GetMutiText("text_581");
            }
            else
            {
                btn.SetActive(false);
            }
        }

        /// <summary>
        /// 是否已经得到过该级奖励
        /// </summary>
        /// <param name="level"></param>
        /// <returns></returns>
        int HasGotRewardNewLevel(int level, PBViewUserActivity act)
        {
            int newLevel = 0;

            // With no user activity record, every button shows as not claimable.
            if (act == null)
            {
                return newLevel;
            }

            // 可领取
            DataSysUser datasys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // A rule becomes claimable once the user level plus one reaches it. Example: a rule
            // level of 25 with user level 24 gives 25 >= 25, so the state is 1; with user level 23
            // it stays 0.
            if (datasys.MainUser.level + 1 >= level)
            {
                newLevel = 1;
                if ((act.data != null) && (act.data.entry.Count > 0) && (act.data.entry[0] != null))
                {
                    // Claimed rewards are read from the first data entry's int array, matched
                    // against level - 1. For rule level 25 the loop looks for 24, and finding it
                    // turns the state to 2 (claimed, hidden).
                    foreach (int l in act.data.entry[0].valueIntArray)
                    {
                        if (l == level - 1)
                        {
                            newLevel = 2; // 已领取
                            break;
                        }
                    }
                }
            }

            return newLevel;
        }

        void JoinInFund()
        {
            // Buying requires VIP level 3 or above and more than 999 mojo, that is, at least 1000.
            // A shortfall in mojo goes to the shop's insufficient-mojo handling, and a low VIP
            // level shows a toast.
            DataSysUser datasys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // 检查vip等级
            if (datasys.MainUser.vip.vipLevel >= 3)
            {
                if (datasys.MainUser.mojo > 999)
                {
                    HttpItemSender.SendBuyItemRequset(50000046, 0, 1, 0);
                }
                else
                {
                    ShopFrame.Instance.DealInsufficientMojo();
                }
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1014"));
            }

            // Plays on every path, including refused purchases.
            App.Sound.Play(AudioResources.clickbutton, false, false, 1);
        }

        void SentFund(int level)
        {
            DataSysUser datasys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBViewUserActivity act = datasys.GetActivity(1010);
            // With no activity record no request is sent, but the click sound still plays.
            if (act != null)
            {
                HttpShopSender.GetActivityRewardRequest(act.activityId, level);
            }

            App.Sound.Play(AudioResources.clickbutton, false, false, 1);
        }

        /// <summary>
        /// Fund1 to Fund8 send 24 to 59 in steps of 5. These are the same level - 1 style values
        /// that HasGotRewardNewLevel looks for in the claimed list.
        /// </summary>
        void Fund1()
        {
            SentFund(24);
        }

        void Fund2()
        {
            SentFund(29);
        }

        void Fund3()
        {
            SentFund(34);
        }

        void Fund4()
        {
            SentFund(39);
        }

        void Fund5()
        {
            SentFund(44);
        }

        void Fund6()
        {
            SentFund(49);
        }

        void Fund7()
        {
            SentFund(54);
        }

        void Fund8()
        {
            SentFund(59);
        }

    }
}
