/*
 * Frame with no handlers of its own; the most recently constructed instance is reachable through
 * the static Instance.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.Storage.Data;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class BoxFrame : GUIFrame
    {
        public static BoxFrame Instance;
        public BoxFrame(int nWrapperID) : base(nWrapperID)
        {
            Instance = this;
        }
    }
}
