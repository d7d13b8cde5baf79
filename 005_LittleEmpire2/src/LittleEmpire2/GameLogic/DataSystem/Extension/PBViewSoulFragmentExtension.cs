/*
 * Reads a soul fragment's quality and recruit hero gid from its soul conf, and works out its
 * recruit state from the fragment count and the heroes already owned.
 */
namespace LittleEmpire2.GameLogic.DataSystem.Extension
{
    using com.zenmera.highlordserver.proto.view;
    using System;
    using System.Collections.Generic;

    public static class PBViewSoulFragmentExtension
    {
        public static int GetQuality(this PBViewSoulFragment soul)
        {
            return App.CurGame.ConfigManager.GetSoulConf(soul.gid).quality;
        }

        public static int GetRecruitHeroGid(this PBViewSoulFragment soul)
        {
            return App.CurGame.ConfigManager.GetSoulConf(soul.gid).recruitHeroId;
        }

        /// <summary>
        /// Returns 1 when a hero with the recruit gid is already owned, a test made first.
        /// Otherwise it returns 2 when the count reaches recruitCost, for example 30 of 30, and 0
        /// when it does not. Owned heroes come from the warrior system's GetHeroDic, which reads
        /// the main user's list.
        /// </summary>
        public static int GetSoulRecruitState(this PBViewSoulFragment soul)
        {
            DataSysWarrior warrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            Dictionary<long, PBViewHero> heroDic = warrior.GetHeroDic();
            List<int> ownedHeroGids = new List<int>();
            foreach (long heroId in heroDic.Keys)
            {
                if (!ownedHeroGids.Contains(heroDic[heroId].gid))
                {
                    ownedHeroGids.Add(heroDic[heroId].gid);
                }
            }
            int recruitHeroId = App.CurGame.ConfigManager.GetSoulConf(soul.gid).recruitHeroId;
            if (ownedHeroGids.Contains(recruitHeroId))
            {
                return 1;
            }
            if (App.CurGame.ConfigManager.GetSoulConf(soul.gid).recruitCost <= soul.count)
            {
                return 2;
            }
            return 0;
        }
    }
}
