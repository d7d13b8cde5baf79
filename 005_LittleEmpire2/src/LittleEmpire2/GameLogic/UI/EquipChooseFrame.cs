/*
 * Screen for picking a piece of bag equipment for a hero slot. On activation it rebuilds the bag
 * list, compares HeroToBattleFrame.chooseType against the equipment types and passes the matching
 * list to the wrapper's InitAllTables. ReplacedEquipId carries the id of the equipment being
 * swapped out. EquipInformationFrame sets it before opening this screen, and it is reset to 0 on
 * deactivation.
 */
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Screen listing bag equipment that can go into the slot chosen in HeroToBattleFrame.chooseType.
    /// </summary>
    class EquipChooseFrame : GUIFrame
    {
        public static EquipChooseFrame Instance;

        /// <summary>
        /// Id of the worn equipment being replaced; 0 means none, and the value is cleared whenever
        /// the frame closes.
        /// </summary>
        public static long ReplacedEquipId = 0L;

        public EquipChooseFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmh = true;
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
            DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            // Rebuilt before any of the per-type lists below is fetched.
            itemSys.ReBuildBagList();
            Logger.Log("HeroToBattleFrame.ChangeEquipIndex" + HeroToBattleFrame.chooseType);
            // The checks are independent ifs, so a chooseType that matches none of them leaves
            // InitAllTables uncalled on this activation.
            if (HeroToBattleFrame.chooseType == (int)EEquipType.EET_WEAPON)//equip weapon
            {
                CallWapperFunction("InitAllTables", itemSys.GetWeaponList());
            }
            if (HeroToBattleFrame.chooseType == (int)EEquipType.EET_CLOTH)//equip armor
            {
                CallWapperFunction("InitAllTables", itemSys.GetArmorList());
            }
            if (HeroToBattleFrame.chooseType == (int)EEquipType.EET_HELMENT)//equip helmet
            {
                CallWapperFunction("InitAllTables", itemSys.GetHelmetList());
            }
            if (HeroToBattleFrame.chooseType == (int)EEquipType.EET_DECORATELEFT)//equip decoration
            {
                CallWapperFunction("InitAllTables", itemSys.GetDecorationList());
            }
            // Left and right decoration slots are offered the same decoration list.
            if (HeroToBattleFrame.chooseType == (int)EEquipType.EET_DECORATERIGHT)//equip decoration
            {
                CallWapperFunction("InitAllTables", itemSys.GetDecorationList());
            }
            if (HeroToBattleFrame.chooseType == (int)EEquipType.EET_SPECIALEQUIP)//equip speical 
            {
                // The special slot is offered the general equipment list.
                CallWapperFunction("InitAllTables", itemSys.GetEquipList());
            }
        }

        public override void DeActive()
        {
            base.DeActive();
            // Cleared after base deactivation so a later opening does not carry over a stale
            // replacement id.
            ReplacedEquipId = 0;
        }
    }
}
