/*
 * Holds hero science research state: an in-progress upgrade info, an upgrading flag and a list of
 * researched entries. The constructor fills that list with five hard-coded entries, each with
 * skill id 1, type 1 and a fixed description string. Nothing shown here sets upgradingInfo or
 * changes isUpgrading.
 */
using com.zenmera.highlord;
using com.zenmera.highlordserver.proto.view;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysHeroScienceUpgrade : DataSys
    {
        public HeroScienceUpgradeInfo upgradingInfo;

        public bool isUpgrading = false;

        public List<HeroScienceUpgradeInfo> researchedHeroScienceInfos = new List<HeroScienceUpgradeInfo>();

        public DataSysHeroScienceUpgrade(int id)
            : base(id)
        {
            InitHeroScienceUpgradeInfo();
        }

        /// <summary>
        /// Reuses the info variable for each entry, but creates a new object each time, so the five
        /// list items are distinct.
        /// </summary>
        private void InitHeroScienceUpgradeInfo()
        {
            //test data
            HeroScienceUpgradeInfo info = new HeroScienceUpgradeInfo();
            info.skillId = 1;
            info.skillType = 1;
            info.skillDesc = "asdfasl;fkas;lf;lsadfkl;";
            researchedHeroScienceInfos.Add(info);

            info = new HeroScienceUpgradeInfo();
            info.skillId = 1;
            info.skillType = 1;
            info.skillDesc = "asfaeftrhfghf ";
            researchedHeroScienceInfos.Add(info);

            info = new HeroScienceUpgradeInfo();
            info.skillId = 1;
            info.skillType = 1;
            info.skillDesc = "sdfsdfogohpphjhj";
            researchedHeroScienceInfos.Add(info);

            info = new HeroScienceUpgradeInfo();
            info.skillId = 1;
            info.skillType = 1;
            info.skillDesc = "itikfkfjfdjdjfjdfg";
            researchedHeroScienceInfos.Add(info);

            info = new HeroScienceUpgradeInfo();
            info.skillId = 1;
            info.skillType = 1;
            info.skillDesc = "osiufiuodfgdofig";
            researchedHeroScienceInfos.Add(info);
        }
    }

    /// <summary>
    /// Plain record of one hero science skill. The timing fields keep their default of 0 unless a
    /// caller sets them, since nothing here assigns them.
    /// </summary>
    public class HeroScienceUpgradeInfo
    {
        public int skillId;
        public int skillType;
        public string skillDesc = string.Empty;
        public long startTime;
        public long duration;
        public long endTime;
    }
}
