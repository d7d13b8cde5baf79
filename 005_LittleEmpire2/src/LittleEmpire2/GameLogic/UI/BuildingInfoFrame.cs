/*
 * Holds the building the player selected, in selectedObj, and exposes the most recently
 * constructed frame through the static Instance so other code can set it. Its register and
 * unregister methods only call the base class, so it adds no message handlers.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Storage.Data;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class BuildingInfoFrame : GUIFrame
    {
        public LogicObj selectedObj = null;
        public static BuildingInfoFrame Instance;

        public BuildingInfoFrame(int nWrapperID) : base(nWrapperID)
        {
            Instance = this;
            // The menu is highlighted while this frame is shown.
            m_bHighlightMenu = true;
        }

        override internal void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
        }

        override internal void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
        }
    }
}
