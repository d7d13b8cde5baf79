/*
 * Plain data for one soldier type a building can recruit, holding display text, skill levels,
 * recruit cost and time, and unlock state.
 */
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class SoldierRecruitmentInfo
    {
        public string techDetail;    //Tech Info

        public int soldierExperienceLevel;//兵种经验对应的等级
        public int soldierCriticalLevel;
        public int soldierLethalLevel;
        public string soldierDesc;
        public int soldierLuckyLevel;

        public string LocalArchetypeName = string.Empty;      //   本地出兵类型名字

        /// <summary>
        /// Starts true for every new instance until the filling code sets it.
        /// </summary>
        public bool isMaxLevel = true;

        ////About level
        public int criticalLevel;  //技能需要人族神殿等级
        public float recruitTime;
        public int techPoint;      //每招募一个技能兵，获得积分
        public int soldierBonusExp;//招募单个士兵的奖励经验

        // One soldier type a building recruits, as DataSysSoldierRecruitment fills it.
        public int ProductionId;
        public int ProductionLevel;
        public int CostGold;
        public int UseTime;
        public int SoldierCount;
        public int Population;
        public string Name;
        public int ShowId;
        public bool IsLocked;
        public int UnlockBuildingLevel;

        public SoldierRecruitmentInfo()
        { 
            
        }
    }
}
