/*
 * Opens the gem acquire screen for the item type in the static mSelectItemType, which must be set
 * before activation because Active passes it to the wrapper's InitMainGem. It also listens for the
 * game-wide UserGemCreate event and refreshes the main gem count only while its own frame is open.
 * CacheStack asks the wrapper component on rootObject to cache its stack.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    class GemAcquireStatckFrame : GUIFrame
    {
        public static int mSelectItemType;
        public static int mCategory;

        public static GemInlayItem.EGemSoltCurState mStackType;

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);

            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);

            // Registered on the game event manager rather than the GUI message manager, and
            // removed in UnRegisterHandlers alongside the GUI handler.
            App.CurGame.EventMgr.RegisterHandler("UserGemCreate", HandleUserGemCreate);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);

            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);

            App.CurGame.EventMgr.UnRegisterHandler("UserGemCreate", HandleUserGemCreate);
        }

        public void HandleUserGemCreate(GameEvent.Event handledEvent)
        {
            // The event arrives whether or not this frame is showing; this check limits the
            // refresh to when it is open.
            if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.GEM_ACQUIRE_STATCK_FRAME))
            {
                CallWapperFunction("RefreshMainGemCount");
            }
        }

        /// <summary>
        /// The static initializer runs once before any constructor, so the constructor's assignment
        /// is the value that remains.
        /// </summary>
        static public GemAcquireStatckFrame Instance = null;

        public GemAcquireStatckFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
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
            CallWapperFunction("InitMainGem", mSelectItemType);
        }

        public void CacheStack()
        {
            // Before the frame's UI object exists there is nothing to cache, so the call is
            // skipped.
            if (null != rootObject)
            {
                rootObject.GetComponent<GemAcquireStatckWrapper>().CacheGidStack();
            }
        }
    }
}
