/*
 * Equipment decomposition screen that closes on the "CloseEquipDecompose" message. Active rebuilds
 * the item system's bag list before base activation and then asks the wrapper to run ReInitUI, so
 * each opening starts from a freshly built bag list.
 */
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class EquipDecomposeFrame : GUIFrame
    {
        public static EquipDecomposeFrame Instance;

        public EquipDecomposeFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseEquipDecompose"), this.HandleCloseEquipDecompose);
            // Both messages are removed again in UnRegisterHandlers with the same hashes.
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipDecompose"), this.HandleEquipDecompose);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseEquipDecompose"), this.HandleCloseEquipDecompose);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipDecompose"), this.HandleEquipDecompose);
        }

        public override void Active()
        {
            // The item system is fetched by id and cast with as, then used without a null check,
            // so DataSysID.Item must resolve to a DataSysItem.
            DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            itemSys.ReBuildBagList();
            base.Active();
            CallWapperFunction("ReInitUI");
        }

        private void HandleCloseEquipDecompose(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_DECOMPOSE_FRAME);

        }

        private void HandleEquipDecompose(GUIMsg msg)
        {

        }
    }
}
