/*
 * Equipment fragment screen. ShowEquipFragmentFrame activates it through the frame manager, Active
 * then calls Refresh, and Refresh asks the wrapper to run ShowEquipFragmentFrame; Refresh is
 * public, so the view can also be redrawn while it is open. A successful synthesis is forwarded to
 * the wrapper with the new equipment id, and the close message deactivates the frame with a bubble
 * sound.
 */
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class EquipFragmentFrame : GUIFrame
    {
        public static EquipFragmentFrame Instance;

        public EquipFragmentFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmh = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseEquipFragmentMsg"), this.HandleCloseEquipFragment);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseEquipFragmentMsg"), this.HandleCloseEquipFragment);
        }

        public void EquipFragmentSynthesisSuccess(long equipId)
        {
            // Only passes the id on; this class keeps no record of it.
            CallWapperFunction("EquipFragmentSynthesisSuccess", equipId);
        }

        public void ShowEquipFragmentFrame()
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_FRAGMENT_FRAME);

        }

        private void HandleCloseEquipFragment(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_FRAGMENT_FRAME);
            App.Sound.Play(AudioResources.bubble);
        }


        public override void Active()
        {
            base.Active();
            Refresh();
        }

        public void Refresh()
        {
            CallWapperFunction("ShowEquipFragmentFrame");
        }
    }
}
