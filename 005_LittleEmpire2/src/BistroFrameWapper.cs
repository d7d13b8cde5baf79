/*
 * Drives a tavern recruit panel: it fills cost, free-draw and gold/mojo labels from tavern config
 * and the static recruit state in DataSysHeroRecruit, and runs two one-second countdowns, one for
 * the small recruit option and one for the middle one. StartCounting refreshes the labels, then
 * starts or stops each countdown against the daily limit, and StopCounting cancels both. Each tick
 * decrements the shared remaining-time field itself and, once it reaches zero, switches the labels
 * to the free-draw text. Start hides the tavern building's indicator and places an effect on the
 * building, and OnDestroy removes the effect and shows the indicator again.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;

public class BistroFrameWapper : MonoBehaviour
{
    public GameObject MoneyLabel;
    public GameObject FirstLottery;

    public UILabel mojoSmall;
    public UILabel mojoMiddle;
    public UILabel mojoTen;

    public UILabel leftTimeSmall;
    public UILabel smallInfo;
    public UILabel middleInfo;

    public UILabel CurrnetRecruitText;

    public UILabel UserGoldLabel;
    public UILabel UserMojoLabel;
    public UILabel LeftNumberToGetHero;
    public UILabel LeftNumberToGetHero2;

    public GameObject heroTavernAdvanceEffect;

    /// <summary>
    /// Effect copy made in Start; kept so OnDestroy can remove it and so Start does not create a
    /// second one.
    /// </summary>
    GameObject tavernAdvanceEffectInstance = null;
    /// <summary>
    /// Indicator object hidden while the panel exists; remembered so OnDestroy can reactivate it.
    /// </summary>
    GameObject heroTavernBuilding = null;

	void OnDestroy () {
        if (tavernAdvanceEffectInstance != null)
        {
            Destroy(tavernAdvanceEffectInstance);
        }
        // The indicator comes back only when the HeroTavern building flag is set, otherwise it
        // stays hidden.
        if (heroTavernBuilding != null && LittleEmpire2.App.CurGame.IndicatorManager.GetBuildingFlag(GlobalType.HeroTavern))
        {
            heroTavernBuilding.SetActive(true);
        }
	}

    void Start()
    {
        if (heroTavernAdvanceEffect != null && tavernAdvanceEffectInstance == null)
        {
            // Takes the first scene building of this type id; its first IndicatorButton child,
            // searched including inactive ones, is hidden so the effect shows in its place.
            LogicObj obj = LittleEmpire2.App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000006);
            IndicatorButton[] parentInd = obj.GameObj.transform.GetComponentsInChildren<IndicatorButton>(true);
            if (parentInd != null && parentInd[0] != null)
            {
                heroTavernBuilding = parentInd[0].gameObject;
                heroTavernBuilding.SetActive(false);
            }
            tavernAdvanceEffectInstance = Instantiate(heroTavernAdvanceEffect) as GameObject;
            tavernAdvanceEffectInstance.transform.position = new Vector3(obj.GameObj.transform.position.x, obj.GameObj.transform.position.y, obj.GameObj.transform.position.z);
            // Parenting to the building makes the effect follow the building's transform.
            tavernAdvanceEffectInstance.transform.parent = obj.GameObj.transform;
        }
    }

    void UpdateResourceUIValue() 
    {
        // Gold and mojo are read fresh on each call, so the labels only change when this runs
        // again.
        LittleEmpire2.GameLogic.DataSystem.DataSysUser dataUser = LittleEmpire2.App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.User) as LittleEmpire2.GameLogic.DataSystem.DataSysUser;
        UserGoldLabel.text = dataUser.MainUser.gold.ToString();
        UserMojoLabel.text = dataUser.MainUser.mojo.ToString();
    }

    void SetUserMoney(int num)
    {
        // Without a money label the call does nothing.
        if (null == MoneyLabel)
        {
            return;
        }
        UILabel label = MoneyLabel.GetComponent<UILabel>();
        label.text = num.ToString();
    }

    private void RefreshUI()
    {
        FirstLottery.SetActive(LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.LotteryCustomCount == 0 && true);

        // Config index 0 feeds the small option and index 1 the middle option, which also supplies
        // the ten-draw cost.
        com.zenmera.highlordserver.proto.config.PBTavernConf tavernConf = LittleEmpire2.App.CurGame.ConfigManager.GetTavernConf(0);
        mojoSmall.text = tavernConf.cost.count.ToString();

        tavernConf = LittleEmpire2.App.CurGame.ConfigManager.GetTavernConf(1);
        mojoMiddle.text = tavernConf.cost.count.ToString();

        mojoTen.text = tavernConf.tenCost.count.ToString();

        // Counts draws left until the next hero in each block of ten: with LotteryCustomCount 3,
        // (3 - 1) % 10 = 2 and 10 - 2 = 8; with 10, 9 % 10 = 9 gives 1.
        int leftTimes = (LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.LotteryCustomCount - 1) % 10;
        leftTimes = 10 - leftTimes;
        LeftNumberToGetHero.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_296"), leftTimes);
        LeftNumberToGetHero2.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_296"), leftTimes);
    }

    private void StartCounting()
    {
        RefreshUI();
        UpdateResourceUIValue();
        com.zenmera.highlordserver.proto.config.PBTavernConf tavernConf = LittleEmpire2.App.CurGame.ConfigManager.GetTavernConf(0);
        // Once today's small draws reach the config limit, no countdown runs and the label shows
        // the limit text.
        if (LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.ConsumeTimesCustom >= tavernConf.maxDailyCount)
        {
            StopCDSamllRecruit();
            smallInfo.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_293"));
        }
        else
        {
            StartCDSamllRecruit();
        }

        leftTimeSmall.text = string.Empty;

        tavernConf = LittleEmpire2.App.CurGame.ConfigManager.GetTavernConf(1);
        if (LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.ConsumeTimesElit > tavernConf.maxDailyCount)
        {
            StopCDMiddleRecruit();
            middleInfo.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_293"));
        }
        else
        {
            StartCDMiddleRecruit();
        }
    }

    private void StopCounting()
    {
        StopCDSamllRecruit();
        StopCDMiddleRecruit();
    }

    private void StopCDSamllRecruit()
    {
        CancelInvoke("MinusOneSecond_SmallRecruit");
    }

    private void StopCDMiddleRecruit()
    {
        CancelInvoke("MinusOneSecond_MiddleRecruit");
    }

    private void StartCDSamllRecruit()
    {
        // Cancelling first keeps a repeated start from leaving two schedules running, which would
        // decrement the remaining time twice per second.
        CancelInvoke("MinusOneSecond_SmallRecruit");
        // The first tick comes after 0.01 s so the label updates almost at once, then again every
        // second.
        InvokeRepeating("MinusOneSecond_SmallRecruit", 0.01f, 1);
    }

    private void StartCDMiddleRecruit()
    {
        CancelInvoke("MinusOneSecond_MiddleRecruit");
        InvokeRepeating("MinusOneSecond_MiddleRecruit", 0.01f, 1);
    }

    private void MinusOneSecond_SmallRecruit()
    {
        // At zero the schedule stops and the label shows either the daily-limit text or the
        // free-draw text with remaining uses.
        if (LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.RemainNextGetRewardCustomTime <= 0)
        {
            CancelInvoke("MinusOneSecond_SmallRecruit");
            com.zenmera.highlordserver.proto.config.PBTavernConf tavernConf = LittleEmpire2.App.CurGame.ConfigManager.GetTavernConf(0);
            if (LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.ConsumeTimesCustom >= tavernConf.maxDailyCount)
            {
                StopCDSamllRecruit();
                smallInfo.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_293"));
            }
            else
            {
                int leftTimesSmall = tavernConf.maxDailyCount - LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.ConsumeTimesCustom;
                // Remaining uses are clamped at 0 and shown against the limit, e.g. limit 5 with 2
                // used gives "3/5".
                smallInfo.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_294")) + (leftTimesSmall > 0 ? leftTimesSmall : 0).ToString() + "/" + tavernConf.maxDailyCount.ToString();
                mojoSmall.text = LittleEmpire2.App.Multilanguage.GetMutiText("Recruit_free");
            }
        }
        else
        {
            // The countdown is held in a static field, so this decrement changes the value for
            // every reader, not only this panel.
            LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.RemainNextGetRewardCustomTime -= 1;
            smallInfo.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_1007"), ParseTime(LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.RemainNextGetRewardCustomTime));
        }
    }

    private void MinusOneSecond_MiddleRecruit()
    {
        if (LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.RemainNextGetRewardElitTime <= 0)
        {
            CancelInvoke("MinusOneSecond_MiddleRecruit");
            // Unlike the small option, the middle option checks no daily limit here and always
            // offers one free draw.
            middleInfo.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_295"), 1);
            mojoMiddle.text = LittleEmpire2.App.Multilanguage.GetMutiText("Recruit_free");
        }
        else
        {
            LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.RemainNextGetRewardElitTime -= 1;
            middleInfo.text = string.Format(LittleEmpire2.App.Multilanguage.GetMutiText("text_1007"), ParseTime(LittleEmpire2.GameLogic.DataSystem.DataSysHeroRecruit.RemainNextGetRewardElitTime));
        }
    }

    private string ParseTime(int time)
    {
        int MM, HH, SS;
        // Splits seconds into hh:mm:ss with two digits each: 3725 gives SS 5, MM 62 % 60 = 2, HH
        // 1, so "01:02:05".
        SS = time % 60;
        MM = time / 60 % 60;
        HH = time / 3600 % 60;
        return HH.ToString("d2") + ":" + MM.ToString("d2") + ":" + SS.ToString("d2");
    }
}
