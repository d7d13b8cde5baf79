/*
 * Shows the tavern lottery screen. Activation asks the wrapper to initialise its UI, and the close
 * message is forwarded to the wrapper rather than deactivating the frame here. SelectedType and
 * RewardList are static, so the draw type and rewards can be stored before the frame exists. The
 * frame only reads them through its wrapper.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class BistroLotteryFrame : GUIFrame
    {
        public static int SelectedType;

        public BistroLotteryFrame(int nWrapperID) : base(nWrapperID)
        {
            Instance = this;
            m_bHighlightMenu = true;
            m_bBottomMenu = false;
            // Unlike the recruit screen, this one keeps the resource bar.
            useResBarType = ENeedResBarType.eNeed;
            s_forceFactionTagExist = false;
        }

        public static BistroLotteryFrame Instance = null;

        /// <summary>
        /// Shared static list; nothing in this class fills or clears it.
        /// </summary>
        public static List<PBViewUserReward> RewardList = new List<PBViewUserReward>();

        override internal void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("XMessage".StringToHash(), HandleXMessage);
            msgMgr.RegisterHandler("CloseUI".StringToHash(), HandleCloseUI);
        }

        override internal void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler("XMessage".StringToHash(), HandleXMessage);
            msgMgr.UnRegisterHandler("CloseUI".StringToHash(), HandleCloseUI);
        }

        private void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xMsg = msg as XGUIMsg;
            if (xMsg == null)
            {
                return;
            }
        }

        private void HandleCloseUI(GUIMsg msg)
        {
            // Closing is left to the wrapper; this handler does not call GUIFrameMgr.
            CallWapperFunction("CloseUI", null);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", null);
        }

        public override void DeActive()
        {
            base.DeActive();
        }
    }
}
