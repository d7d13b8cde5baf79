/*
 * Sends a help-speed-up request for one remote building object. Other code must store that object
 * in _logicObj before HelpSpeedUpMsg arrives. The handler then switches the object's state and
 * sends the main user's id together with the object's ID. With no object stored, the message does
 * nothing.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.UI
{
    class HelpSpeedUpFrame : GUIFrame
    {
        public static HelpSpeedUpFrame Instance = null;
        /// <summary>
        /// Set from outside and never cleared by this frame, so a later message acts on the same
        /// object again.
        /// </summary>
        public LogicObj _logicObj;
        
        public HelpSpeedUpFrame(int layerPriority) : 
            base(layerPriority)
        {
            Instance = this;
        }
        #region RegisterHandler
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("HelpSpeedUpMsg"),
                new GUIMsgMgr.GUIMsgHandler(HandleHelpSpeedUpMsg));
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("HelpSpeedUpMsg"),
                   new GUIMsgMgr.GUIMsgHandler(HandleHelpSpeedUpMsg));
        }
        #endregion

        private void HandleHelpSpeedUpMsg(GUIMsg msg)
        {
            Logger.Log("HandleHelpSpeedUpMsgHandleHelpSpeedUpMsg");
            if (_logicObj != null)
            {
                // The local object leaves its need-speed-up state, which hides the help prompt,
                // before the request goes out, so the change shows at once.
                _logicObj.StateMgr.ChangeToState(LogicObjStateID.REMOTE_BUILDING_NORMAL);
                // The helper is identified as the main user from the user data system; the
                // building is sent by its ID property.
                DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                HttpSocialSender.SendHelpSpeedUpRequset(userData.MainUser.userInfo.id, _logicObj.ID);
            }
        }
    }
}
