/*
 * Runs the gem inlay screen for the equipment in the static mEquip, which must be set before
 * opening because Active passes it to the wrapper. An inlay message or InlayGemWithSlot stores the
 * slot in mSlot and opens the confirm frame. An unload message rejects empty slots with a toast;
 * otherwise it hands mEquip to GemChooseFrame and sends the uninlay request for that slot.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    class GemInlayFrame : GUIFrame
    {
        /// <summary>
        /// Static, so it keeps its value across openings; it starts at 0.
        /// </summary>
        public static long mHeroId = 0;
        public static GemInlayFrame Instance;
        public static PBViewEquip mEquip;
        public static int mSlot;
        public GemInlayFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("CloseGemInlay"), HandleCloseGemInlay);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("GemInlay"), HandleGemInlay);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("UnloadGem"), HandleUnloadGem);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseGemInlay"), HandleCloseGemInlay);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("GemInlay"), HandleGemInlay);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("UnloadGem"), HandleUnloadGem);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI", mEquip);
        }

        private void HandleCloseGemInlay(GUIMsg handledMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.GEM_INLAY_FRAME, false);
        }

        private void HandleGemInlay(GUIMsg handledMsg)
        {
            QuickParamMsg msg = handledMsg as QuickParamMsg;
            // quickType carries the slot index. It is stored before the confirm frame opens, so
            // the value is in place on activation.
            mSlot = msg.quickType;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.GEM_INLAY_CONFIRM_FRAME);
        }

        /// <summary>
        /// Same steps as the GemInlay message path, for callers that already hold a slot number.
        /// </summary>
        public void InlayGemWithSlot(int slotType)
        {
            mSlot = slotType;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.GEM_INLAY_CONFIRM_FRAME);
        }

        private void HandleUnloadGem(GUIMsg handledMsg)
        {
            QuickParamMsg msg = handledMsg as QuickParamMsg;
            Logger.Log(msg.quickType + "  " + mEquip.slot2Gid);
            // A gid of 0 marks an empty slot; for example, quickType 2 with slot2Gid 0 shows the
            // toast. A quickType outside 0 to 3 matches no test and goes on to the request.
            if ((msg.quickType == 0 && mEquip.slot0Gid == 0) || 
                (msg.quickType == 1 && mEquip.slot1Gid == 0) || 
                (msg.quickType == 2 && mEquip.slot2Gid == 0) ||
                (msg.quickType == 3 && mEquip.slot3Gid == 0))
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_318"));
                return;
            }
            // The reply reads the equipment back where the gem chooser keeps it.
            GemChooseFrame.mEquip = mEquip;
            HttpItemSender.SendGemUnInlayRequset(mEquip.id, msg.quickType);
        }
    }
}
