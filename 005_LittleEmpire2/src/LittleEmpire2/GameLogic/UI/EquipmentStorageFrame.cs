/*
 * Shows the equipment storage list. Active asks the wrapper to fill it through UpdataEquipment,
 * and a "ShowEquipmentInfomation" message opens the equipment information frame. The constructor
 * stores the frame in the static Instance so other code can reach it.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class EquipmentStorageFrame : GUIFrame
    {
        public static EquipmentStorageFrame Instance = null;

        public EquipmentStorageFrame(int depth)
            : base(depth)
        {
            Instance = this;
        }

        internal override void RegisterHandlers(GUIMsgMgr handler)
        {
            base.RegisterHandlers(handler);
            handler.RegisterHandler(SysUtil.StringToHash("ShowEquipmentInfomation"), HandleShowEquipmentInfomation);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr handler)
        {
            base.UnRegisterHandlers(handler);
            handler.UnRegisterHandler(SysUtil.StringToHash("ShowEquipmentInfomation"), HandleShowEquipmentInfomation);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("UpdataEquipment", null);
        }

        private void HandleShowEquipmentInfomation(GUIMsg msg)
        {
            // The message is expected to be a QuickParamMsg. Its heroId only goes to the log and
            // is not passed on; the information frame is opened by its id alone.
            QuickParamMsg param = msg as QuickParamMsg;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_INFORMATION_FRAME);
            Logger.Log("ShowEquipmentInfomation - index: " + param.heroId);
        }
    }
}
