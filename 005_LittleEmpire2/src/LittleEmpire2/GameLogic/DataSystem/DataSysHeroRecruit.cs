/*
 * Keeps the last tavern state from the server in static fields and works out the remaining reward
 * cooldowns locally from elapsed wall-clock time. UpdateDataFromServer stores the snapshot, copies
 * its counters and stamps the sync times with DateTime.Now. It then raises an
 * UpdateTimeDataFromServer event and, when neither bistro frame is open, updates the tavern
 * building indicator. UpdateHeroRecruitCDTimesDependOnServerSyncTime later recalculates both
 * cooldowns from that snapshot. It needs a non-null snapshot to have been stored first.
 */
using System;
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysHeroRecruit : DataSys
    {
        public static int RemainNextGetRewardCustomTime;
        public static int RemainNextGetRewardElitTime;
        public static int WarriorConsumeGemCount;
        public static int LotteryCustomCount;
        public static int ConsumeTimesCustom;
        public static int ConsumeTimesElit;
        public static DateTime ServerSyncTime;
        public static DateTime CustomCDLastRecordTime;
        public static DateTime EliteCDLastRecordTime;
        public static PBViewUserTavern syncedTavernData;
        public static int heroRecruitState = 1;

        public DataSysHeroRecruit(int id) : base(id)
        {

        }

        //同时更新本地CD
        public static void UpdateDataFromServer(PBViewUserTavern tavernData)
        {
            // A null payload leaves every earlier value untouched, including the sync timestamps.
            if (tavernData == null)
            {
                return;
            }

            syncedTavernData = tavernData;
            heroRecruitState = 1;

            RemainNextGetRewardCustomTime = tavernData.nextGetRewardCustomTime;
            RemainNextGetRewardElitTime = tavernData.nextGetRewardElitTime;
            WarriorConsumeGemCount = tavernData.dailyCustomCount;
            LotteryCustomCount = tavernData.lotteryElitCount;
            ConsumeTimesCustom = tavernData.dailyCustomCount;
            ConsumeTimesElit = tavernData.dailyElitCount;
            // All three stamps take the same moment, and the cooldown recalculation measures
            // elapsed time from them.
            ServerSyncTime = DateTime.Now;
            CustomCDLastRecordTime = DateTime.Now;
            EliteCDLastRecordTime = DateTime.Now ; 
      
            App.CurGame.EventMgr.SendEvent(new GameEvent.NorGameEvent("UpdateTimeDataFromServer"));

            //刷新主界面按钮检测
            if (!App.CurGame.GUIFrameMgr.IsActive((int)UI.GUIFrameID.BISTRO_LOTTERY_FRAME) &&
                !App.CurGame.GUIFrameMgr.IsActive((int)UI.GUIFrameID.BISTRO_FRAME))
            {
                DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                // The indicator shows when the player has reached promptLevel and either of two
                // holds: the common cooldown is over and today's common uses are below tavern
                // config 0's maxDailyCount, or the elite cooldown is over. Because && binds
                // tighter than ||, the elite check stands alone.
                bool promptLotteryActive = dataSysUser.MainUser.level >= App.CurGame.ConfigManager.PbConf.globalConf.promptLevel && (RemainNextGetRewardCustomTime <= 0 && ConsumeTimesCustom < App.CurGame.ConfigManager.GetTavernConf(0).maxDailyCount || RemainNextGetRewardElitTime <= 0);
                App.CurGame.EventMgr.SendEvent(new GameEvent.ShowBuildingIndicatorByTypeEvent((int)GlobalType.HeroTavern, promptLotteryActive, 0));
            }

        }

        public static int GetPassedSeconds(DateTime beginTime)
        {
            // The elapsed seconds are truncated toward zero, and a begin time in the future gives
            // a negative result.
            TimeSpan timeSpan = DateTime.Now - beginTime;
            int secWantToSet = (int)timeSpan.TotalSeconds;
            return secWantToSet;
        }

        public static void UpdateHeroRecruitCDTimesDependOnServerSyncTime()
        {
            int customPassTime = GetPassedSeconds(DataSysHeroRecruit.ServerSyncTime);
            int elitePassTime = GetPassedSeconds(DataSysHeroRecruit.CustomCDLastRecordTime);

            // Counts down from the server value. For example, if the server reported 600 s and 250
            // s have passed, 350 s remain; after 700 s the result is clamped to 0.
            RemainNextGetRewardCustomTime = syncedTavernData.nextGetRewardCustomTime - customPassTime;
            if (RemainNextGetRewardCustomTime < 0)
            {
                RemainNextGetRewardCustomTime = 0;
            }
            RemainNextGetRewardElitTime = syncedTavernData.nextGetRewardElitTime - elitePassTime;
            if (RemainNextGetRewardElitTime < 0)
            {
                RemainNextGetRewardElitTime = 0;
            }
        }
    }
}
