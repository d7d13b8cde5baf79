/*
 * GUI frame for VIP info that reacts to two GUI messages. A buy-diamond request closes the frame
 * and opens the buy-diamond frame, and a close request closes it with a bubble sound. Each
 * activation asks the frame's wrapper to run UpdateVipInfo.
 */
namespace LittleEmpire2.GameLogic.UI
{
    using Base.Util;
    using System.Runtime.CompilerServices;

    internal class VipInfoFrame : GUIFrame
    {
        /// <summary>
        /// Most recently constructed instance, set in the constructor.
        /// </summary>
        public static VipInfoFrame message;

        public VipInfoFrame(int dialogName) : base(dialogName)
        {
            message = this;
            this.frm_show_state = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("BuyDiamondMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuyDiamondMsg));
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseVipInfoFrameMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseVipInfoFrameMsg));
        }

        /// <summary>
        /// Undoes RegisterHandlers for the same two message hashes.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseVipInfoFrameMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleCloseVipInfoFrameMsg));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuyDiamondMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleBuyDiamondMsg));
        }

        /// <summary>
        /// Closes this frame before the buy-diamond frame is opened.
        /// </summary>
        private void HandleBuyDiamondMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.VIP_INFO_FRAME, false);
            Utils.UIUtils.ShowBuyDiamondFrame();
        }

        public override void Active()
        {
            base.Active();
            this.Refresh();
        }

        /// <summary>
        /// Public, so the VIP view can be redrawn while the frame is already active, not only on
        /// Active.
        /// </summary>
        public void Refresh()
        {
            this.CallWapperFunction("UpdateVipInfo", null);
        }

        /// <summary>
        /// Closes the frame, then plays the bubble sound.
        /// </summary>
        private void HandleCloseVipInfoFrameMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.VIP_INFO_FRAME, false);
            App.Sound.Play(Base.Sound.AudioResources.bubble, false, false, 1f);
        }
    }
}
