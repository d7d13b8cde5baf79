/*
 * Tracks a pair of heroes: the static heroId, which the opener sets, and s_lastId, taken from each
 * SelectHeroInInherit message. Active clears s_lastId, so a choice from an earlier opening never
 * carries over. Only the confirm message talks to the server, by calling
 * SendHeroPromoteRequest(heroId, s_lastId); closing just deactivates the frame.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Passes another hero's experience to heroId. HeroInheritWapper lists the candidates; the
    /// chosen one is s_lastId.
    /// </summary>
    class HeroInheritFrame : GUIFrame
    {
        public static long heroId;
        public static long s_lastId;

        public HeroInheritFrame(int frameId)
            : base(frameId)
        {
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("SelectHeroInInherit"), HandleSelectHeroInInherit);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ConfirmHeroInherit"), HandleConfirmHeroInherit);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseHeroInherit"), HandleCloseHeroInherit);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("SelectHeroInInherit"), HandleSelectHeroInInherit);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ConfirmHeroInherit"), HandleConfirmHeroInherit);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseHeroInherit"), HandleCloseHeroInherit);
        }

        public override void Active()
        {
            base.Active();
            s_lastId = 0;
            CallWapperFunction("InitHero", heroId);
        }

        private void HandleSelectHeroInInherit(GUIMsg msg)
        {
            // A later selection replaces the earlier one, and the wrapper is told to show the new
            // pick.
            s_lastId = (msg as QuickParamMsg).heroId;
            CallWapperFunction("InitInheritHero", s_lastId);
        }

        private void HandleConfirmHeroInherit(GUIMsg msg)
        {
            // 0 means no hero has been picked yet; it is the value Active resets to, so confirming
            // without a pick sends nothing.
            if (s_lastId != 0)
                Http_HeroManagemnet_Sender.SendHeroPromoteRequest(heroId, s_lastId);
        }

        private void HandleCloseHeroInherit(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
