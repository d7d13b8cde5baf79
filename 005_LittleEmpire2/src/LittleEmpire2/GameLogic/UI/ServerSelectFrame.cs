/*
 * Lets the player choose a login server and then returns to the quick-login frame. ServerItem
 * holds one server's id, name and zone status, and ServerListCombineItem groups such items under a
 * zone area. Activating the frame asks the wrapper to run InitServerList. A SelectServer message
 * writes the chosen id into the local account data and marks the login state as a server switch,
 * then brings back the quick-login frame. CloseSelectServer returns the same way without changing
 * the selection.
 */
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    public class ServerItem
    {
        public int _id;
        public string _name;
        public int _zoneStaus;

        public ServerItem(int id, string name, int zoneStatus)
        {
            _id = id;
            _name = name;
            _zoneStaus = zoneStatus;
        }
    }

    /// <summary>
    /// Holds the servers of one zone area. The list starts empty and is never null, so callers only
    /// add to it.
    /// </summary>
    public class ServerListCombineItem
    {
        public int _zoneArea;
        public List<ServerItem> _serverItems = new List<ServerItem>();

        public ServerListCombineItem(int zoneArea)
        {
            _zoneArea = zoneArea;
        }
    }

    class ServerSelectFrame : GUIFrame
    {
        public static ServerSelectFrame Instance = null;

        public ServerSelectFrame(int type) : base(type)
        {
            Instance = this;
            ClickSound = false;
        }

        static ServerSelectFrame()
        {
        }

        #region 消息注册
        // 在本frame中注册关心的事件
        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);

            handlerMgr.RegisterHandler(SysUtil.StringToHash("SelectServer"), new GUIMsgMgr.GUIMsgHandler(this.HandleSelectServer));
            handlerMgr.RegisterHandler(SysUtil.StringToHash("CloseSelectServer"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseSelectServer));

        }

        // 在本frame中取消对事件的关心
        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("SelectServer"), new GUIMsgMgr.GUIMsgHandler(this.HandleSelectServer));
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("CloseSelectServer"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseSelectServer));
        }
        #endregion

        void HandleSelectServer(GUIMsg msg)
        {
            DataSysLocalAccount localAccount = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;
            // The chosen server id arrives in the quickType field of a QuickParamMsg.
            QuickParamMsg tempMsg = msg as QuickParamMsg;
            localAccount.m_curSelectedServerId = tempMsg.quickType;
            // The static login state is set before QUICK_LOGIN_FRAME is activated, so the
            // switch-server state is already in place when that frame becomes active.
            LittleEmpire2.GameLogic.DataSystem.DataSysLocalAccount.ms_UserLoginState = DataSystem.UserLoginState.eLocalAccountSwitchServer;
            // The login frame is opened before this frame is closed, and both handlers use that
            // same order.
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SERVER_SELECT_FRAME);
        }

        void HandleCloseSelectServer(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.QUICK_LOGIN_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SERVER_SELECT_FRAME);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitServerList", null);
        }

    }
}
