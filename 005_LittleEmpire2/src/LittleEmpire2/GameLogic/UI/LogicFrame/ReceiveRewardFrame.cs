/*
 * Pop-up that hands the reward entries in rewardViews to its view and closes on its close button.
 * type holds one of three constants, and every DeActive resets it to eTypeEmpty. A caller that
 * needs another type must therefore set it again before each activation.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ReceiveRewardFrame : GUIFrame
    {
        /// <summary>
        /// Allowed values for type. Inside this class only eTypeEmpty is ever assigned.
        /// </summary>
        public const int eTypeEmpty = 1;
        public const int eTypePvP = 2;
        public const int eTypeSoldier = 3;

        /// <summary>
        /// Passed to the view as-is on Active. This frame does no null check on it.
        /// </summary>
        public System.Collections.Generic.List<PBViewReward> rewardViews;
        public int type = eTypeEmpty;

        public ReceiveRewardFrame(int frameID)
            : base(frameID)
        {
            bSupportReturnToCity = true;
            bCloseOtherFrameToRender = false;
            useResBarType = ENeedResBarType.eIgnore;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnReceiveRewardCloseBtn"), OnReceiveRewardCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnReceiveRewardCloseBtn"), OnReceiveRewardCloseBtn);
            base.UnRegisterHandlers(guiMsgMgr);
        }

        void OnReceiveRewardCloseBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }

        public override void DeActive()
        {
            type = eTypeEmpty;
            base.DeActive();
        }

        public override void Active()
        {
            base.Active();
            // The title is set before the reward data is passed in.
            CallWapperFunction("SetTitle", null);
            CallWapperFunction("SetData", rewardViews);
        }
    }
}
