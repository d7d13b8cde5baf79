/*
 * Main equipment screen that needs the resource bar, registers one "XMessage" handler and asks its
 * wrapper to run InitAllTables, with no arguments, on each activation.
 */
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class EquipFrame : GUIFrame
    {
        public static EquipFrame Instance;

        public EquipFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmh = true;
            // Set to eNeed, unlike DescriptionDialogFrame, which uses eIgnore.
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), this.HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), this.HandleXMessage);
        }

        private void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xMsg = msg as XGUIMsg;
            if (xMsg == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
            // Called after base.Active on every opening, not only the first.
            CallWapperFunction("InitAllTables");
        }
    }
}
