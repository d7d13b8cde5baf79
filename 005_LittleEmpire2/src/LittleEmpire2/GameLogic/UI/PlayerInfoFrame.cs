/*
 * A popup profile that is filled on every activation and can be filled again while open through
 * Refresh. Other code reaches it through the static Instance, which holds the most recently
 * constructed frame. A ClosePlayerInfoMsg closes it.
 */
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The player's own profile; PlayerInfoFrameWrapper reads it from DataSysUser.
    /// </summary>
    class PlayerInfoFrame : GUIFrame
    {
        public static PlayerInfoFrame Instance;

        public PlayerInfoFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            isPopup = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ClosePlayerInfoMsg"), HandleClosePlayerInfoMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ClosePlayerInfoMsg"), HandleClosePlayerInfoMsg);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }

        /// <summary>
        /// Active uses this same call, so updating an open profile shows exactly what a fresh
        /// opening would.
        /// </summary>
        public void Refresh()
        {
            CallWapperFunction("SetPlayerInfo");
        }

        private void HandleClosePlayerInfoMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
