using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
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

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseHeroInformation"), HandleCloseHeroInformation);
            msgMgr.RegisterHandler(SysUtil.StringToHash("TabSkillMsg"), HandleTabSkillMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroInformation"), HandleCloseHeroInformation);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("TabSkillMsg"), HandleTabSkillMsg);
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

        private void HandleCloseHeroInformation(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        /// <summary>
        /// The skill tab: the hero's skill of the tab's slot (1 to 4), its level and next level's
        /// cost, in SkillLevelUpFrame.
        /// </summary>
        private void HandleTabSkillMsg(GUIMsg msg)
        {
            int slot = (msg as QuickParamMsg).quickType;
            int[] gids = { Hero.skill1Gid, Hero.skill2Gid, Hero.skill3Gid, Hero.skill4Gid };
            int[] levels = { Hero.skill1Level, Hero.skill2Level, Hero.skill3Level, Hero.skill4Level };
            SkillLevelUpFrame._updateShowHero = Hero;
            SkillLevelUpFrame._skill_index = slot;
            SkillLevelUpFrame._skill_id = gids[slot - 1];
            SkillLevelUpFrame._type = levels[slot - 1];
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.SKILL_LEVEL_UP_FRAME);
        }
    }
}
