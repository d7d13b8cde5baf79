/*
 * Alliance list frame that maps four hashed message names (close, find, create and refresh) to
 * handlers, and removes them with the same names. The create message moves the player from this
 * list to the icon chooser frame. The close message deactivates the list by its fixed id.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameState; 



namespace LittleEmpire2.GameLogic.UI
{
    class AllianceListFrame : GUIFrame
    {
        /// <summary>
        /// Assigned in the constructor, so it refers to the last list frame created.
        /// </summary>
        public static AllianceListFrame Instance ;
        public AllianceListFrame(int id) : base(id) 
        {
            Instance = this;
            
            
        }
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);

            // Each name is turned into a key by SysUtil.StringToHash, so a name must match the
            // string used by the sender exactly.
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceListCloseMsg"), HandleCloseMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceListFind"), HandleFindMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceListCreate"), HandleCreateMessage);
            msgMgr.RegisterHandler(SysUtil.StringToHash("AllianceListRefresh"), HandleRefreshMessage);

        }

        /// <summary>
        /// Uses the same four names and handlers as RegisterHandlers, so the two methods must
        /// change together.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceListCloseMsg"), HandleCloseMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceListFind"), HandleFindMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceListCreate"), HandleCreateMessage);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("AllianceListRefresh"), HandleRefreshMessage);

        }


        private void HandleCloseMessage(GUIMsg msgMgr)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.ALLIANCE_LIST_FRAME), false);
        }

        private void HandleCreateMessage(GUIMsg msg)
        {
            // The icon chooser is activated before the list is deactivated, which hands the screen
            // from one frame to the other in a single message.
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ALLIANCE_ICON_CHOOSE_FRAME);
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.ALLIANCE_LIST_FRAME), false);
        }

        private void HandleRefreshMessage(GUIMsg msgMgr)
        {

        }

        private void HandleFindMessage(GUIMsg msg)
        {

        }
    } 
}
