/*
 * Confirmation screen for inlaying a gem. On opening it has the wrapper build its UI through
 * InitUI, and the static mStackType, mSelectItemType and mSlot hold choices set before it opens.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    class GemInlayConfirmFrame : GUIFrame
    {
        public static GemInlayItem.EGemSoltCurState mStackType;
        public static int mSelectItemType;
        public static int mSlot;
        public GemInlayConfirmFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
        }

        /// <summary>
        /// The static initializer runs before any constructor, so after construction this points at
        /// the newest frame.
        /// </summary>
        static public GemInlayConfirmFrame Instance = null;

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);

            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);

            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        private void HandleXMessage(GUIMsg handledMsg)
        {
            XGUIMsg msg = handledMsg as XGUIMsg;
            if (msg == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI");
        }
    }
}
