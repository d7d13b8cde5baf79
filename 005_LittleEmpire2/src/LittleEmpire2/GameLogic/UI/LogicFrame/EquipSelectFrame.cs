using System;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    /// <summary>
    /// Selection popup that reports the chosen equipment id through OnSelect.
    /// </summary>
    public class EquipSelectFrame : GUIFrame
    {
        public Action<long> OnSelect;

        public EquipSelectFrame(int frameId)
            : base(frameId)
        {
            dmh = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipSelectCloseBtn"), this.OnCloseBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipSelectCloseBtn"), this.OnCloseBtn);
        }

        private void OnCloseBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        public override void Active()
        {
            base.Active();
            // The callback is handed to the wrapper on each activation; set OnSelect before opening.
            CallWapperFunction("SetSelectDelegate", OnSelect);
        }
    }
}
