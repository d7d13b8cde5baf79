/*
 * Asks for a name for a formation slot and saves it. The slot index is the static m_CurSetIndex,
 * which is set before the frame is used. FormationSetName saves to disk through the formation data
 * system and then closes both the formation list and this frame. Active initialises the wrapper,
 * and the close message closes only this frame.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class FormationSetNameFrame : GUIFrame
    {
        public static string m_FormationName = string.Empty;
        public static FormationSetNameFrame Instance;
        public static int m_CurSetIndex = 0;

        public FormationSetNameFrame(int depth)
            : base(depth)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
            m_NeedPushInNaviFrameStack = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("CloseSetFormationNameUI"), HandleCloseMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("CloseSetFormationNameUI"), HandleCloseMessage);
        }

        private void HandleCloseMessage(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FORMATION_SET_NAME_FRAME);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }

        public void FormationSetName(string name)
        {
            DataSysFormantion formationObj = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Formation) as DataSysFormantion;
            // Only the slot index and the name are given, with null as the second argument; what
            // is written besides the name is up to SaveFormationToDisk.
            formationObj.SaveFormationToDisk(m_CurSetIndex, null, name);
            // The list frame closes first, then this one, so after a save neither frame remains
            // open.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FORMATION_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FORMATION_SET_NAME_FRAME);
        }
    }

}
