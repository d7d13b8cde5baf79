using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    /// <summary>
    /// Info popup for a decoration building; the caller sets building before the frame is activated.
    /// </summary>
    public class DecoBuildingInfoFrame : GUIFrame
    {
        public int emn;

        public LogicObj building;

        public DecoBuildingInfoFrame(int frameId)
            : base(frameId)
        {
            dmh = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("OnDecoBuildingInfoCloseBtn"), this.OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Unregisters in reverse of registration order, own handler before base.
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("OnDecoBuildingInfoCloseBtn"), this.OnCloseBtn);
            base.UnRegisterHandlers(msgMgr);
        }

        private void OnCloseBtn(GUIMsg msg)
        {
            // Closes by this frame's own id (frameID) rather than a fixed number, so it works whatever
            // id it was built with.
            App.CurGame.GUIFrameMgr.DeActive(frameID);
            App.Sound.Play(AudioResources.bubble);
        }

        public override void Active()
        {
            base.Active();
            // building is passed as it stands on each activation; the caller must assign it before
            // activating.
            CallWapperFunction("SetData", building);
        }
    }
}
