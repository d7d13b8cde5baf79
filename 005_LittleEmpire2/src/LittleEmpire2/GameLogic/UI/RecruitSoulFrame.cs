/*
 * Shows a recruited soul. The caller sets the static soulID and then activates the frame. Active
 * passes that id to the view's SetSoulInfomation. A RecruitSoulDone message from the view closes
 * the frame.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Storage;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class RecruitSoulFrame : GUIFrame
    {
        #region public_data


        /// <summary>
        /// Static, so it keeps its value across activations until overwritten.
        /// </summary>
        static public int soulID;
        
        #endregion

        public RecruitSoulFrame(int frameID)
            : base(frameID)
        {
            // Points the static Instance declared below at the last frame built.
            Instance = this;
        }

        static public RecruitSoulFrame Instance = null;

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("RecruitSoulDone"), HandleRecruitSoulDone);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("RecruitSoulDone"), HandleRecruitSoulDone);
        }

        void HandleRecruitSoulDone(GUIMsg s_msg)
        {
            // Closes by the fixed RECRUIT_SOUL_FRAME id.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.RECRUIT_SOUL_FRAME, false);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetSoulInfomation", soulID);
        }
    }
}
