/*
 * The opener chooses the mode before activation, through the static HeroPosition or the instance's
 * heroChooseType. Active has the wrapper clear its entries and add one per listed hero. A
 * HeroToFightMsg carrying the picked hero either sends it to the server for the slot or hands it
 * to HeroAltarFrame.Instance, then closes the frame. DeActive puts heroChooseType back to 0, so
 * every opening defaults to the battle-slot list unless reset mode is set again.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Picks a hero from those at home: for the battle slot HeroPosition, or, in ResetType mode,
    /// for the altar's reset.
    /// </summary>
    class HeroChooseFrame : GUIFrame
    {
        /// <summary>
        /// Any other value of heroChooseType, including the 0 that DeActive restores, selects the
        /// battle-slot list and the server request.
        /// </summary>
        public const int ResetType = 1;

        public static HeroChooseFrame Instance;
        public static int HeroPosition;
        public static PBViewHero HeroInfo;
        public int heroChooseType;

        public HeroChooseFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            isPopup = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("HeroToFightMsg"), HandleHeroToFightMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseHeroChoose"), HandleCloseHeroChoose);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HeroToFightMsg"), HandleHeroToFightMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroChoose"), HandleCloseHeroChoose);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetTitle");
            CallWapperFunction("SetHeroCount");
            CallWapperFunction("ClearHeroChooseObjs");
            // The list is rebuilt from the warrior data on each activation, after
            // ClearHeroChooseObjs has removed the previous entries.
            foreach (PBViewHero hero in heroChooseType == ResetType ? GetResetHeroList() : GetAvailHeroList())
            {
                CallWapperFunction("AddHeroChooseObjs", hero);
            }
        }

        public override void DeActive()
        {
            base.DeActive();
            heroChooseType = 0;
        }

        /// <summary>
        /// The heroes at home, who may take a battle slot.
        /// </summary>
        public static List<PBViewHero> GetAvailHeroList()
        {
            DataSysWarrior warrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
            List<PBViewHero> heroes = new List<PBViewHero>();
            foreach (PBViewHero hero in warrior.GetHeroDic().Values)
            {
                if (hero.heroState == 0)
                    heroes.Add(hero);
            }
            return heroes;
        }

        /// <summary>
        /// Heroes at home that have been levelled or evolved, so a reset gives something back.
        /// </summary>
        List<PBViewHero> GetResetHeroList()
        {
            // Example: a hero at level 0 and star 0 is left out, while one at level 0 and star 1
            // is kept.
            return GetAvailHeroList().FindAll(hero => hero.level > 0 || hero.star > 0);
        }

        /// <summary>
        /// Builds the full filtered list on each call, so a screen can check it right before
        /// opening this frame in reset mode.
        /// </summary>
        public bool HasSatisfyResetHero()
        {
            return GetResetHeroList().Count > 0;
        }

        private void HandleHeroToFightMsg(GUIMsg msg)
        {
            PBViewHero hero = (msg as HeroToFightMsg).heroItemInfo;
            if (heroChooseType == ResetType)
                HeroAltarFrame.Instance.SetHeroForReset(hero);
            else
                Http_HeroManagemnet_Sender.SendPBHeroCanFightMessage(hero.id, HeroPosition);
            // The frame closes right after the pick in both modes; it does not wait for the
            // server's reply.
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        private void HandleCloseHeroChoose(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
