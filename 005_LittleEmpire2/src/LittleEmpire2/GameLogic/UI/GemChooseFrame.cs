/*
 * Shows the gem choosing tables. On each opening it first rebuilds the item system's bag list and
 * only then has the wrapper build every table, so the tables read current items. The static mEquip
 * and mSlot carry the chosen equipment and slot between frames; GemInlayFrame sets mEquip before
 * its unload request.
 */
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI
{
    class GemChooseFrame : GUIFrame
    {
        /// <summary>
        /// Static, so every instance shares this value; it starts at 0.
        /// </summary>
        public static int CategoryType = 0;

        public static GemChooseFrame Instance;
        public static PBViewEquip mEquip;
        public static int mSlot;
        public GemChooseFrame(int resid)
            : base(resid)
        {
            Instance = this;
            needBlock = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.UnRegisterHandlers(guiMsgMgr);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        private void HandleXMessage(GUIMsg handledMsg)
        {
            XGUIMsg msg = handledMsg as XGUIMsg;
            if (msg == null)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
            DataSysItem sysItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            sysItem.ReBuildBagList();

            CallWapperFunction("InitAllTables");
        }
    }
}
