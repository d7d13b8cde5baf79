/*
 * Arena shop frame. It rebuilds its item list through InitShopItemList on every activation, and
 * plays a sound when it is closed. RefreshBattleShopExchange lets other code ask the view to
 * refresh bought items without a full rebuild.
 */
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.GameState;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.Base.Util;

using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.UI
{
    class ArenaShopFrame : GUIFrame
    {
        public static ArenaShopFrame Instance;
        public ArenaShopFrame(int frameID)
            : base(frameID)
        {
            Instance = this;
            // Turns on the base frame's fade-in and fade-out animation for this frame.
            m_PlayFadeInOutAnimation = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseArenaShopMsg"), HandleCloseArenaShopMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseArenaShopMsg"), HandleCloseArenaShopMsg);
        }

        private void HandleCloseArenaShopMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.ARENA_SHOP_FRAME, false);
            // The sound plays after the frame has been deactivated.
            App.Sound.Play(AudioResources.bubble, false, false, 1);
        }

        public int m_iBuyCnt = -1;

        public override void Active()
        {
            base.Active();

            // Activation always goes through Refresh, so the list is rebuilt each time the shop
            // opens.
            Refresh();
        }
        /// <summary>
        /// Asks the view to run RefreshBuyBattleShopItem. Unlike Refresh, it does not rerun
        /// InitShopItemList.
        /// </summary>
        public void RefreshBattleShopExchange()
        {
            CallWapperFunction("RefreshBuyBattleShopItem", null);
        }
  

        public void Refresh()
        {
            CallWapperFunction("InitShopItemList", null);
        }
    }
}
