/*
 * Crusade reward list frame: activation asks the wrapper to build the list through InitRewardList,
 * and the frame listens for the hashed XMessage. The static rewardData maps an int key to a list
 * of rewards and is shared by every instance.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class CrusadeRewardFrame : GUIFrame
    {
        #region real code

        public static CrusadeRewardFrame m_Instance = null;

        public static Dictionary<int, List<PBViewReward>> rewardData = new Dictionary<int, List<PBViewReward>>();

        public CrusadeRewardFrame(int pFrameId) 
            : base(pFrameId)
	    {
            m_Instance = this;
            HideDisableUpInput = true;
	    }



        
        
        internal override void RegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.RegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.UnRegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        private void HandleXMessage(GUIMsg msg)
        {
            // Returns at once for any message that is not an XGUIMsg.
            XGUIMsg xmsg = msg as XGUIMsg;
            if (xmsg == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitRewardList");
        }
        #endregion	
    }
}
