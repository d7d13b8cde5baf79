/*
 * Offers expansion of the player's territory. Active fills the description through the wrapper.
 * The battle message checks the enlargement config for the next city level and either reports why
 * expansion is blocked or goes ahead: it stores the frame stack, closes this frame and sends the
 * prepare request. The close message hides the frame and plays a sound. Instance lets other code
 * reach the frame and set fields such as IsWin.
 */
using System;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI
{
    class ExpandTerrainFrame : GUIFrame
    {
        public static ExpandTerrainFrame Instance;
        public String m_Content = string.Empty;
        public bool m_IsForClick = false;
        // Set when the expansion fight is reported: true when it was won.
        public bool IsWin;

        public ExpandTerrainFrame(int depth)
            : base(depth)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
            m_NeedToStore = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {            
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("ExpandTerrainBattleMsg"), HandleExpandTerrainBattleMsg);
            handler.RegisterHandler(SysUtil.StringToHash("CloseExpandTerrainMsg"), HandleCloseExpandTerrainMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {            
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("ExpandTerrainBattleMsg"), HandleExpandTerrainBattleMsg);
            handler.UnRegisterHandler(SysUtil.StringToHash("CloseExpandTerrainMsg"), HandleCloseExpandTerrainMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetExpandTerrainDesc", null);
        }

        public override void Update()
        {
            if (!rootObject.activeSelf)
            {
                return;
            }
        }

        private void HandleExpandTerrainBattleMsg(GUIMsg msg)
        {
            DataSysUser user_data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // Looks up the entry for the next city level and the current enlarge progress: at
            // cityLevel 3 it asks for level 4.
            PBEnlargeInstanceConf confObj = App.CurGame.ConfigManager.GetEnlargeInstanceConf(user_data.MainUser.cityLevel + 1, user_data.MainUser.enlargeProgress);
            if (confObj == null)
            {
                // With no config entry, a raw message box is shown instead of a localized toast,
                // and nothing is sent.
                UICommon.ShowMessageBox("PBEnlargeInstanceConf is null");
            }else if (user_data.MainUser.level < confObj.minUserLevel)
            {
                string text = App.Multilanguage.GetMutiText("text_430");
                // The {0} placeholder is filled with minUserLevel + 1, so a minUserLevel of 10
                // shows 11.
                text = text.Replace("{0}", (confObj.minUserLevel + 1).ToString());
                UICommon.ShowToast(text);
            }
            else
            {
                // The frame stack is stored before this frame is closed with the true flag, and
                // only then is the prepare request sent.
                App.CurGame.GUIFrameMgr.PushStoreFrame();
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EXPAND_TERRAIN_FRAME, true);
                Http_Building_Sender.ExpandTerrainPrepareRequest();
            }
        }

        private void HandleCloseExpandTerrainMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EXPAND_TERRAIN_FRAME);
            App.Sound.Play(AudioResources.bubble);
        }


    }

}
