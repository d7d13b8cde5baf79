/*
 * Shows the details of soldier recruitment. _info on the shared Instance must be set before the
 * frame is activated, because Active passes that object to the wrapper's
 * SoldierInformationFrameInit. The CloseSoldierInformationMsg message hides the frame and plays
 * the bubble sound.
 */
using com.zenmera.highlordserver.proto.view;

using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class SoldierInformationFrame : GUIFrame
    {
        static public SoldierInformationFrame Instance = null;

        public SoldierInformationFrame(int type) : base(type)
        {
            Instance = this;
            NeedThreadUpdate = true;
        }

        /// <summary>
        /// This value is not reset when the frame closes, so a later activation without a new value
        /// shows the previous info again.
        /// </summary>
        public SoldierRecruitmentInfo _info;

        #region 消息注册
        // 在本frame中注册关心的事件
        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
            handlerMgr.RegisterHandler(SysUtil.StringToHash("CloseSoldierInformationMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseSoldierInformation));
        }

        // 在本frame中取消对事件的关心
        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
            handlerMgr.UnRegisterHandler(SysUtil.StringToHash("CloseSoldierInformationMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseSoldierInformation));
        }
        #endregion

        /// <summary>
        /// 激活，进入时调用
        /// </summary>
        public override void Active()
        {
            base.Active();
            CallWapperFunction("SoldierInformationFrameInit", _info);
        }

        void HandleCloseSoldierInformation(GUIMsg msg)
        {
            // The frame is hidden before the close sound plays, the same close order as the other
            // frames here.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.SOLDIER_INFORMATION_FRAME);
            App.Sound.Play(AudioResources.bubble, false, false);
        }
    }
}
