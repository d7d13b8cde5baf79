/*
 * Holds two event adventure frames built on the same pattern: a public field set by the opener,
 * pushed into the wrapper on Active, and one close message. EventAdventureFrame passes m_Type to
 * SetData and closes by its own frameID. EventAdventureLevelInfoFrame passes the level config
 * m_Config to SetConfig and closes by the fixed EVENT_ADVENTURE_LEVEL_INFO_FRAME id. Both can be
 * opened more than once and request the resource bar.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class EventAdventureFrame : GUIFrame
    {
        public int m_Type;

        public EventAdventureFrame(int depth)
            : base(depth)
        {
            m_canOpenMultiTimes = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("OnEventAdventureCloseBtn"), OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            // Removes its own handler before calling base, the reverse of the order used when
            // registering.
            handler.UnRegisterHandler(SysUtil.StringToHash("OnEventAdventureCloseBtn"), OnCloseBtn);
            base.UnRegisterHandlers(handler);
        }

        private void OnCloseBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        public override void Active()
        {
            base.Active();
            // m_Type must be set before activation; the wrapper receives whatever value it holds
            // at that moment.
            CallWapperFunction("SetData", m_Type);
        }

    }

    public class EventAdventureLevelInfoFrame : GUIFrame
    {
        public EventInstanceLevelConfig m_Config;

        public EventAdventureLevelInfoFrame(int depth)
            : base(depth)
        {
            m_canOpenMultiTimes = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("OnEventAdventureLevelInfoCloseBtn"), OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            // Same order as in EventAdventureFrame: own handler first, then base.
            handler.UnRegisterHandler(SysUtil.StringToHash("OnEventAdventureLevelInfoCloseBtn"), OnCloseBtn);
            base.UnRegisterHandlers(handler);
        }

        private void OnCloseBtn(GUIMsg msg)
        {
            // Uses the fixed id, unlike EventAdventureFrame, which closes by frameID.
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EVENT_ADVENTURE_LEVEL_INFO_FRAME);
        }

        public override void Active()
        {
            base.Active();
            // m_Config is passed as is, so a null config reaches the wrapper unchanged.
            CallWapperFunction("SetConfig", m_Config);
        }

    }
}
