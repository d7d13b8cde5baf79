/*
 * Shows a recruited hero. The caller sets the static heroID and then activates the frame. Active
 * passes that id to the view's SetHeroBriefView. A RecruitHeroDone message from the view closes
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
    class RecruitHeroFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor to the last frame built.
        /// </summary>
        static public RecruitHeroFrame Instance = null;

        #region public_data

        /// <summary>
        /// Static, so it keeps its value across activations until overwritten.
        /// </summary>
        static public long heroID;

        #endregion

        public RecruitHeroFrame(int frameID)
            : base(frameID)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("RecruitHeroDone"), HandleRecruitHeroDone);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("RecruitHeroDone"), HandleRecruitHeroDone);
        }

        void HandleRecruitHeroDone(GUIMsg s_msg)
        {
            // Closes by the fixed RECRUIT_HERO_FRAME id.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.RECRUIT_HERO_FRAME, false);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetHeroBriefView", heroID);
        }
    }
}
