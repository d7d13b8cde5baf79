using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// One hero's details. The opener sets HeroId or Hero, where it came from (type) and the page
    /// before Active.
    /// </summary>
    class HeroInformationFrame : GUIFrame
    {
        public static HeroInformationFrame Instance;
        public static long HeroId;
        public static PBViewHero Hero;
        public static int type;
        public static int PageIndex;

        public HeroInformationFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }

        /// <summary>
        /// Reads the hero again from the player's data after a change to it.
        /// </summary>
        public void Refresh()
        {
            if (Hero != null)
                HeroId = Hero.id;
            DataSysWarrior warrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            PBViewHero hero = warrior.GetHero(HeroId);
            if (hero != null)
                Hero = hero;
        }
    }
}
