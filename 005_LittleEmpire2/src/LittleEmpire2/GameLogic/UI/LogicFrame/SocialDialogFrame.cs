/*
 * A GUI frame with no behaviour of its own: construction and handler registration only pass
 * through to the GUIFrame base.
 */
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class SocialDialogFrame : GUIFrame
    {
        public SocialDialogFrame(int type) : base(type)
        {       
        }

        internal override void RegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.RegisterHandlers(handlerMgr);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handlerMgr)
        {
            base.UnRegisterHandlers(handlerMgr);
        }
    }
}
