/*
 * Shows the list of saved formations. Active asks the wrapper to build the list through InitUI,
 * and the only message closes the frame. The statics m_CurIndex and m_saveOrLoad keep their values
 * across openings, so the opener and the wrapper can share them. The frame is not pushed on the
 * navigation stack.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class FormationFrame : GUIFrame
    {
        public static FormationFrame Instance = null;
        /// <summary>
        /// Static and starts at 0; it keeps its last value between openings.
        /// </summary>
        public static int m_CurIndex = 0;
        /// <summary>
        /// 0 when the battle screen opens the list to save the army's formation, 1 to load one.
        /// </summary>
        public static int m_saveOrLoad;

        public FormationFrame(int depth)
            : base(depth)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
            m_NeedPushInNaviFrameStack = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("CloseFormationUI"), HandleCloseMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("CloseFormationUI"), HandleCloseMessage);
        }

        private void HandleCloseMessage(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FORMATION_FRAME);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }
    }

}
