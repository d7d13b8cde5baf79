/*
 * Loot screen. Besides the "XMessage" GUI message, it listens for the "WarAvoidItemUpdate" game
 * event for the same span as its GUI handlers. Active asks the script to build the UI. Each update
 * event asks the script to refresh the war-avoid item time, but only while the frame is active, so
 * events that arrive while it is hidden are dropped.
 */
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;
using com.zenmera.highlordserver.proto;


namespace LittleEmpire2.GameLogic.UI
{
    class LootFrame : GUIFrame
    {
        #region member function
        #region public
        public LootFrame(int frameId)
            : base(frameId)
        {
            m_Instance = this;
            NeedToDimPrevFrame = true;
        }
        #endregion
        #region override

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(("XMessage").StringToHash(), HandleXMessage);
            // This game-event subscription is tied to GUI handler registration. UnRegisterHandlers
            // removes it using the same name and method, so updates stop once the handlers are
            // removed.
            App.CurGame.EventMgr.RegisterHandler("WarAvoidItemUpdate", HandleUpdateTimeDataFromServer);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(("XMessage").StringToHash(), HandleXMessage);
            App.CurGame.EventMgr.UnRegisterHandler("WarAvoidItemUpdate", HandleUpdateTimeDataFromServer);
        }

        private void HandleXMessage(GUIMsg guiMsg)
        {
            XGUIMsg msg = guiMsg as XGUIMsg;
            if (msg == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI",null);
        }

        public override void DeActive()
        {
            base.DeActive();
        }

        #endregion

        public void HandleUpdateTimeDataFromServer(GameEvent.Event even)
        {
            // The isActived check keeps a closed frame from calling into its UI. The refresh uses
            // no data from the event.
            if(isActived)
            {
                CallWapperFunction("UpdateWarAvoidItemTime",null);
            }
        }

        #endregion 
        public static LootFrame m_Instance=null;
    }

}
