/*
 * Frame that takes text typed into its input label and sends it as a charge reward request. The
 * submit handler reads the Input/Label child under the frame's root object and returns quietly if
 * that child is missing or its text is empty. Otherwise the text goes to
 * HttpShopSender.ChargeRewardRequest. The frame stays open after sending, and only the close
 * button message deactivates it.
 */
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class ChargeRewardFrame : GUIFrame
    {
        public static ChargeRewardFrame Instance = null;
        public ChargeRewardFrame(int frameID) : base(frameID)
        {
            // Clearing this flag makes the frame show with a mask.
            m_notNeedMask = false;
            Instance = this;
            m_notUseOpenCloseAnim = true;
        }

        #region Handler
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("OnChargeCloseBtn"), OnChargeCloseBtn);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChargeRewardMsg"), HandleChargeRewardMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("OnChargeCloseBtn"), OnChargeCloseBtn);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChargeRewardMsg"), HandleChargeRewardMsg);
        }

        private void OnChargeCloseBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CHARGE_REWARD_FRAME), false);
        }
        #endregion
        private void HandleChargeRewardMsg(GUIMsg msg)
        {
            // The path is relative to rootObject; a missing child returns without any message to
            // the player.
            UnityEngine.Transform inputTransform = rootObject.transform.Find("Input/Label");
            if (inputTransform == null)
            {
                return;
            }

            string inputString = inputTransform.gameObject.GetComponent<UILabel>().text;
            // Null or empty text returns the same way, so no request is sent for a blank input.
            if (string.IsNullOrEmpty(inputString))
            {   
                return;
            }

            // The frame is not closed here and stays open until the close message arrives.
            HttpShopSender.ChargeRewardRequest(inputString);
        }

        public override void Active()
        {
            base.Active();

        }
    }
}
