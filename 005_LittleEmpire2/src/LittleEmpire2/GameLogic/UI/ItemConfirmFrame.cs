/*
 * Confirms the sale of an item from the bag. When the frame opens, it asks the script layer to
 * build its UI and resets the shared sale count to 1. An "ItemConfirm" GUI message then sends a
 * sell request for the item in BagFrame.item with that count and closes the frame.
 * "CloseItemConfirm" only closes it. The count is a public static field, so any value written to
 * it after activation is the one the request sends.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.GameEvent;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    internal class ItemConfirmFrame : GUIFrame
    {
        public ItemConfirmFrame(int frameId) : base(frameId) 
        {
            // Each construction overwrites the static instance, so it refers to the most recently
            // created frame.
            m_Instance = this;
            NeedToDimPrevFrame = true;
        }
        /// <summary>
        /// Quantity sent with the sell request. Active resets it to 1 each time the frame opens.
        /// </summary>
        public static int steelChooseNum = 1;
        #region constant
        public static EItemConfirmType m_eItemConfirmType;
        public static ItemConfirmFrame m_Instance;
        #endregion

        #region override

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(("CloseItemConfirm").StringToHash(), HandleCloseItemConfirm);
            guiMsgMgr.RegisterHandler(("ItemConfirm").StringToHash(), HandleItemConfirm);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(("CloseItemConfirm").StringToHash(), HandleCloseItemConfirm);
            guiMsgMgr.UnRegisterHandler(("ItemConfirm").StringToHash(), HandleItemConfirm);
        }

        #region active
        public override void Active()
        {
            base.Active();
            CallWapperFunction("BuildUI", null);
            // The reset runs on every activation, so a count left over from an earlier opening is
            // not reused.
            steelChooseNum = 1;
        }

        #endregion

        #region msg handle

        private void HandleCloseItemConfirm(GUIMsg guiMsg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ITEM_CONFIRM_FRAME);
        }

        /// <summary>
        /// Sells the item chosen in the bag.
        /// </summary>
        private void HandleItemConfirm(GUIMsg guiMsg)
        {
            // Item id, gid and count are read at confirmation time, so BagFrame.item must still
            // hold the chosen item. The frame closes right after sending, without waiting for a
            // reply.
            HttpItemSender.SendSellBagItemRequset(BagFrame.item.id, BagFrame.item.gid, steelChooseNum);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ITEM_CONFIRM_FRAME);
        }
        #endregion

        #endregion

    }

}
