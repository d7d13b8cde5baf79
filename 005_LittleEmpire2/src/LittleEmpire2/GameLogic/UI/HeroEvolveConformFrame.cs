/*
 * A popup whose only logic is to rebuild and close: each activation asks the wrapper for
 * InitHeroInfoUI, and a ClosePromoteHeroConform message deactivates it. The static HeroId is the
 * only state it exposes to other code.
 */
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Shows a hero before and after its evolution; it opens when the evolve reply arrives.
    /// </summary>
    class HeroEvolveConformFrame : GUIFrame
    {
        public static long HeroId;

        public HeroEvolveConformFrame(int frameId)
            : base(frameId)
        {
            isPopup = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ClosePromoteHeroConform"), HandleClosePromoteHeroConform);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ClosePromoteHeroConform"), HandleClosePromoteHeroConform);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitHeroInfoUI");
        }

        private void HandleClosePromoteHeroConform(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
