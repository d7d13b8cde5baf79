/*
 * Shows the difficulty choice for an event adventure. The opener sets m_Type and m_BelongType
 * before activation. Active pushes both into the wrapper and only then calls RefreshUI, so the
 * refresh sees both values. The close message deactivates the frame by its own frameID.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    public class EventAdventureDifficultyFrame : GUIFrame
    {
        public int m_Type;
        public int m_BelongType;

        public EventAdventureDifficultyFrame(int depth)
            : base(depth)
        {
            m_canOpenMultiTimes = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("EventAdventureDifficultyCloseBtn"), OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("EventAdventureDifficultyCloseBtn"), OnCloseBtn);
        }

        private void OnCloseBtn(GUIMsg msg)
        {
            // Closes by frameID rather than a fixed GUIFrameID, so it closes the id this instance
            // was built with.
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetType",m_Type);
            CallWapperFunction("SetBelongType",m_BelongType);
            CallWapperFunction("RefreshUI", null);
        }

    }
}
