/*
 * Result popup shown after a crusade fight. Active passes the title, reward list and buff list to
 * the wrapper, and closing the popup re-enables the opponent tween on the crusade screen. When the
 * user's crusade data marks the final as finished, closing also opens the expand-terrain win frame
 * with crusade-specific text.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class CrusadeResultFrame : GUIFrame
    {
        #region real code

        public static CrusadeResultFrame m_Instance = null;

        public static int crusadeState = 0;
        public static int attackResult = 0;
        // The hero the last crusade fight revived, 0 for none.
        public static int RevivedHeroId = 0;

        /// <summary>
        /// Set by the caller before activation; Active hands both lists to the wrapper as they are,
        /// null included.
        /// </summary>
        public List<PBViewReward> rewardInFinalSettle;
        public List<int> buffInFinalSettle;

        public CrusadeResultFrame(int pFrameId) 
            : base(pFrameId)
	    {
            m_Instance = this;
            NeedFullScreenMat = false;
            HideDisableUpInput = true;
            Fadable = true;
	    }
        internal override void RegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.RegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.RegisterHandler(SysUtil.StringToHash("OnCrusadeRewardCloseBtn"), OnReceiveRewardCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.UnRegisterHandlers(gUIMsgMgr);
            gUIMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnCrusadeRewardCloseBtn"), OnReceiveRewardCloseBtn);
        }

        private void OnReceiveRewardCloseBtn(GUIMsg msg)
        {
            // Relies on CrusadeFrame.m_Instance having been constructed, because it is
            // dereferenced without a check.
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.CRUSADE_RESULT_FRAME,false);
            CrusadeFrame.m_Instance.CallWapperFunction("EnableOppsTween");

            DataSysUser userData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            PBViewCrusade crusadeData = userData.MainUser.crusade;
            if (crusadeData.finalFinished)
            {
                // Button and content text are assigned before Active is called on that frame.
                ExpandTerrainWinFrame.Instance.m_BtnText = App.Multilanguage.GetMutiText("text_1001");
                ExpandTerrainWinFrame.Instance.m_SpeContent = App.Multilanguage.GetMutiText("text_1002");
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.EXPAND_TERRAIN_WIN_FRAME);
            }
        }
        
        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetTitle");
            CallWapperFunction("SetData", rewardInFinalSettle);
            CallWapperFunction("SetBuff", buffInFinalSettle);
        }
        #endregion	
    }
}
