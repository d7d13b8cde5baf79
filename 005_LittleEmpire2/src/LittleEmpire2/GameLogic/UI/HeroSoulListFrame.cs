/*
 * Runs the hero soul list screen. On activation it calls the UI script's InitHeroListUI, and it
 * handles two messages: closing the frame with a sound, and converting a soul fragment into a
 * hero. Conversion looks up the fragment config by the message's quickType, records the hero it
 * recruits in BistroLotteryFrame.SelectedType, then sends the conversion request to the server.
 * The constructor stores the frame in the static instance and turns on showIndicator.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.UI 
{
    class HeroSoulListFrame : GUIFrame
    {
        /// <summary>
        /// 英雄显示模式
        /// </summary>
        public static HeroListFrameOpenModel SelectModel;


        public static HeroSoulListFrame instance = null;
        public HeroSoulListFrame(int type) : base(type)
        {
            instance = this;
            showIndicator = true;
        }

        #region override

        /// <summary>
        /// Handlers are keyed by the hash of the message name, so UnRegisterHandlers must hash the
        /// same names to remove them.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseSoulHeroList"), HandleCloseHeroList);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ConvertSoulToHero"), HandleConvertSoulToHero);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseSoulHeroList"), HandleCloseHeroList);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ConvertSoulToHero"), HandleConvertSoulToHero);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitHeroListUI", null);
        }

        #endregion

        #region msg handler

        private void HandleCloseHeroList(GUIMsg p_msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.HERO_SOUL_LIST_FRAME, false);
            App.Sound.Play(LittleEmpire2.Base.Sound.AudioResources.bubble, false, false, 1.0f);
        }

        private void HandleConvertSoulToHero(GUIMsg p_msg)
        {
            QuickParamMsg msg = p_msg as QuickParamMsg;
            // quickType is the soul fragment config key, and the same value is sent as the
            // request's argument.
            PBSoulFragmentConf conf = App.CurGame.ConfigManager.GetSoulConf(msg.quickType);
            // The recruited hero id is stored in the lottery frame's static field before the
            // request goes out.
            BistroLotteryFrame.SelectedType = conf.recruitHeroId;
            Http_HeroManagemnet_Sender.SendPBConvertSoulToHeroMessage(msg.quickType);
        }
        #endregion
    }
}
