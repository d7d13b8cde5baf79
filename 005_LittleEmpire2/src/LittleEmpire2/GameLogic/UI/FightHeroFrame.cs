/*
 * Has one behaviour: the "CloseFightHeroMsg" message deactivates FIGHT_HERO_FRAME, and the
 * constructor stores the frame in the static Instance.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class FightHeroFrame : GUIFrame
    {
        public static FightHeroFrame Instance = null;

        public FightHeroFrame(int depth)
            : base(depth)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("CloseFightHeroMsg"), HandleCloseFightHeroMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("CloseFightHeroMsg"), HandleCloseFightHeroMsg);
        }

        private void HandleCloseFightHeroMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FIGHT_HERO_FRAME);
        }
    }
}
