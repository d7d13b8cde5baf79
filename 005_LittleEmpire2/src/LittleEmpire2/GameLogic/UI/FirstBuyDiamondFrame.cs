/*
 * Shows the first-purchase diamond offer. Active calls Refresh, which asks the wrapper to fill the
 * base info, the item list and the reward list, in that order. The reward message closes the frame
 * and requests the reward for the user activity looked up with id 1009. The close message closes
 * the frame and plays a sound.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class FirstBuyDiamondFrame : GUIFrame
    {
        public static FirstBuyDiamondFrame Instance;

        public FirstBuyDiamondFrame(int depth)
            : base(depth)
        {
            Instance = this;
            m_canOpenMultiTimes = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("CloseFirstBuyDiamondMsg"), HandleCloseFirstBuyDiamondMsg);
            handler.RegisterHandler(SysUtil.StringToHash("GetRewardMsg"), HandleGetRewardMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("CloseFirstBuyDiamondMsg"), HandleCloseFirstBuyDiamondMsg);
            handler.UnRegisterHandler(SysUtil.StringToHash("GetRewardMsg"), HandleGetRewardMsg);
        }

        private void HandleGetRewardMsg(GUIMsg msg)
        {
            // The frame closes first; then the activity is looked up and the request is sent.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FIRST_BUY_DIAMOND_FRAME);
            DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            // GetActivity is called with 1009, and the request carries that activity's activityId
            // with 0 as the second argument.
            PBViewUserActivity activity = userData.GetActivity(1009);
            HttpShopSender.GetActivityRewardRequest(activity.activityId,0);
        }

        private void HandleCloseFirstBuyDiamondMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FIRST_BUY_DIAMOND_FRAME);

            App.Sound.Play(AudioResources.bubble);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }

        /// <summary>
        /// Public so the content can be redrawn while the frame is open; each call repeats all
        /// three wrapper calls.
        /// </summary>
        public void Refresh()
        {
            CallWapperFunction("SetFirstBuyBaseInfo", null);
            CallWapperFunction("InitFirstBuyDiamondItemList", null);
            CallWapperFunction("InitRewardsList", null);
        }
    }
}
