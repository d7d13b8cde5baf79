/*
 * Second decomposition popup that only handles its close message, deactivating itself by its own
 * frameID.
 */
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class EquipDecompose2Frame : GUIFrame
    {
        public EquipDecompose2Frame(int frameId)
            : base(frameId)
        {
            dmh = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            // Registered with the same hash and delegate that UnRegisterHandlers uses, so exactly
            // this handler is removed there.
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipDecompose2CloseBtn"), this.OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipDecompose2CloseBtn"), this.OnCloseBtn);
        }

        private void OnCloseBtn(GUIMsg msg)
        {
            // frameID is this frame's id, so the close needs no fixed number.
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
