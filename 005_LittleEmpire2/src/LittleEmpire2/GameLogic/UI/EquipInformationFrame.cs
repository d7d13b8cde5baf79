/*
 * Detail screen for one equipment item, driven by static state that other screens set before
 * activating it. mEquip is the item shown, EquipType is the slot kind used when choosing a
 * replacement, and HeroToBattleFrame.curHero and chooseType name the hero and the slot being
 * edited. Active can play an effect and then asks the wrapper to run InitUI with mEquip; gem
 * events redraw the screen the same way while it is active. The change, strengthen and inlay
 * actions hand mEquip to another screen and close this one. Take-off sends an unequip request, and
 * upgrade checks the gem slots before sending an upgrade request.
 */
using UnityEngine;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.DataSystem;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Detail screen (frame 206) for the equipment held in mEquip, with change, remove, strengthen,
    /// inlay and upgrade actions.
    /// </summary>
    class EquipInformationFrame : GUIFrame
    {
        /// <summary>
        /// OpenFromHero, OpenAsPreview and OpenFromBag are fixed mode values; OpenMode starts as
        /// OpenFromHero and is reset to it when the screen closes.
        /// </summary>
        public static int OpenFromHero = 0;

        public static int OpenAsPreview = 1;

        public static int OpenFromBag = 2;

        /// <summary>
        /// Request to play an effect on the next activation; Active consumes it.
        /// </summary>
        public static bool NeedPlayEffect = false;

        public static EquipInformationFrame Instance = null;

        public static int OpenMode = OpenFromHero;

        /// <summary>
        /// Static, and read by every handler without a null check, so it must be set before the
        /// frame is activated or any action message arrives.
        /// </summary>
        public static com.zenmera.highlordserver.proto.view.PBViewEquip mEquip;

        public static int FromFrameID = 0;

        /// <summary>
        /// Picks the bag list in HandleEquipInfo_Change: 1 is the weapon list, 2 armor, 3 helmet,
        /// and 4 and 5 the decoration list; any other value finds nothing to choose.
        /// </summary>
        public static int EquipType;

        public EquipInformationFrame(int frameId)
            : base(frameId)
        {
            Instance = this;
            dmh = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipInfo_Change"), this.HandleEquipInfo_Change);
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipInfo_TakeOff"), this.HandleEquipInfo_TakeOff);
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipInfo_Strength"), this.HandleEquipInfo_Strength);
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipInfo_GemInlay"), this.HandleEquipInfo_GemInlay);
            msgMgr.RegisterHandler(SysUtil.StringToHash("EquipInfo_Upgrade"), this.HandleEquipInfo_Upgrade);
            // These two are registered by name with the game event manager rather than the GUI
            // message manager, and UnRegisterHandlers removes them the same way.
            App.CurGame.EventMgr.RegisterHandler("UserGemCreate", this.HandleUserGemCreate);
            App.CurGame.EventMgr.RegisterHandler("UserGemFragmentUpdate", this.HandleUserGemFragmentUpdate);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipInfo_Change"), this.HandleEquipInfo_Change);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipInfo_TakeOff"), this.HandleEquipInfo_TakeOff);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipInfo_Strength"), this.HandleEquipInfo_Strength);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipInfo_GemInlay"), this.HandleEquipInfo_GemInlay);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("EquipInfo_Upgrade"), this.HandleEquipInfo_Upgrade);
            App.CurGame.EventMgr.UnRegisterHandler("UserGemCreate", this.HandleUserGemCreate);
            App.CurGame.EventMgr.UnRegisterHandler("UserGemFragmentUpdate", this.HandleUserGemFragmentUpdate);
        }


        public void HandleUserGemCreate(Event evt)
        {
            // Refreshes only while the information frame is active, so gem changes made while it
            // is closed do not reach the wrapper.
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_INFORMATION_FRAME))
            {
                CallWapperFunction("InitUI", mEquip);
            }
        }

        public void HandleUserGemFragmentUpdate(Event evt)
        {
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_INFORMATION_FRAME))
            {
                CallWapperFunction("InitUI", mEquip);
            }
        }

        public override void Active()
        {
            base.Active();
            // The effect is requested before InitUI, and the flag is cleared right after, so the
            // next opening does not replay it.
            if (NeedPlayEffect == true)
            {
                CallWapperFunction("PlayEffect");
                NeedPlayEffect = false;
            }
            CallWapperFunction("InitUI", mEquip);
        }

        public override void DeActive()
        {
            // The mode goes back to OpenFromHero before base closing so the next open starts in the
            // default mode.
            OpenMode = OpenFromHero;
            base.DeActive();
        }

        /// <summary>
        /// Maps a slot number to the matching id on HeroToBattleFrame.curHero: 1 weapon, 2 cloth, 3
        /// armet, 4 left and 5 right decoration, 6 artifact. It reports whether the item system
        /// finds equipment for that id, and any other number returns false. Example: slot 2, with
        /// clothId pointing at bag equipment, gives true.
        /// </summary>
        private bool HaveEquip(int equipSlot)
        {
            DataSysItem itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            if (equipSlot == 1 && null != itemSys.GetEquip(HeroToBattleFrame.curHero.weaponId))
            {
                return true;
            }
            if (equipSlot == 2 && null != itemSys.GetEquip(HeroToBattleFrame.curHero.clothId))
            {
                return true;
            }
            if (equipSlot == 3 && null != itemSys.GetEquip(HeroToBattleFrame.curHero.armetId))
            {
                return true;
            }
            if (equipSlot == 4 && null != itemSys.GetEquip(HeroToBattleFrame.curHero.decorationLeftId))
            {
                return true;
            }
            if (equipSlot == 5 && null != itemSys.GetEquip(HeroToBattleFrame.curHero.decorationRightId))
            {
                return true;
            }
            if (equipSlot == 6 && null != itemSys.GetEquip(HeroToBattleFrame.curHero.artifactId))
            {
                return true;
            }
            return false;
        }

        private void HandleEquipInfo_Change(GUIMsg msg)
        {
            var itemSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
            PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf(mEquip.gid);
            itemSys.ReBuildBagList();
            // Stays 0 for any EquipType outside 1 to 5, which leads to the toast below.
            int usableCount = 0;
            if (EquipType == 1)
            {
                usableCount = this.GetCanUseEquipNum(mEquip.id, itemSys.GetWeaponList());
            }
            else if (EquipType == 2)
            {
                usableCount = this.GetCanUseEquipNum(mEquip.id, itemSys.GetArmorList());
            }
            else if (EquipType == 3)
            {
                usableCount = this.GetCanUseEquipNum(mEquip.id, itemSys.GetHelmetList());
            }
            else if (EquipType == 4)
            {
                // Both decoration slots draw from one list, so the item worn in the other
                // decoration slot is excluded as well as the current one.
                usableCount = this.GetCanUseEquipNum(mEquip.id, itemSys.GetDecorationList(), HeroToBattleFrame.curHero.decorationRightId);
            }
            else if (EquipType == 5)
            {
                usableCount = this.GetCanUseEquipNum(mEquip.id, itemSys.GetDecorationList(), HeroToBattleFrame.curHero.decorationLeftId);
            }
            else if (EquipType == 6)
            {

            }
            // At least one other usable item is required. With none, the toast is shown and the
            // method returns before touching ReplacedEquipId or closing this frame.
            if (usableCount > 0)
            {
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_CHOOSE_FRAME);
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_426"));
                return;
            }
            // Records the item being replaced for EquipChooseFrame, which clears it again when it
            // closes.
            EquipChooseFrame.ReplacedEquipId = mEquip.id;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_CHOOSE_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_INFORMATION_FRAME);
        }

        /// <summary>
        /// Counts the entries in equipList whose PBEquip.id matches neither equipId nor excludeId.
        /// Example: ids 10, 11 and 12 with equipId 10 and excludeId 12 give 1. With excludeId left
        /// at 0, an entry whose id is 0 is skipped too, and an empty list gives 0.
        /// </summary>
        public int GetCanUseEquipNum(long equipId, System.Collections.Generic.List<UIGameItem> equipList, long excludeId = 0)
        {
            Logger.Log("equipList.Count: " + equipList.Count +"  "+equipId+"  "+excludeId);
            int net = 0;
            foreach (UIGameItem item in equipList)
            {
                Logger.Log("item.ViewEquip.id: " + item.PBEquip.id);
                if (equipId == item.PBEquip.id || excludeId == item.PBEquip.id)
                {
                    continue;
                }
                net++;
            }
            return net;
        }

        private void HandleEquipInfo_TakeOff(GUIMsg msg)
        {
            // Uses chooseType, not EquipType, as the slot number; an empty slot shows a message
            // box and sends nothing.
            if (!HaveEquip(HeroToBattleFrame.chooseType))
            {
                UICommon.ShowMessageBox(App.Multilanguage.GetMutiText("equip_wear_no_equip_to_unload"));
                return;
            }
            // The unequip request names the slot and the hero id, and both screens are closed
            // straight after the send call.
            Http_HeroManagemnet_Sender.SendPBUnEquipHeroMessage((int)(HeroToBattleFrame.chooseType), (HeroToBattleFrame.curHero.id));
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_INFORMATION_FRAME);
            // The choose screen is closed too when it is active.
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.EQUIP_CHOOSE_FRAME))
            {
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_CHOOSE_FRAME);
            }
        }

        private void HandleEquipInfo_Strength(GUIMsg msg)
        {
            // Sets both the static equipment and the id on the upgrade frame's Instance before
            // activation, so that Instance must already exist.
            EquipUpgradeFrame.m_ViewPbEquip = mEquip;
            EquipUpgradeFrame.Instance.equipID = mEquip.id;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.EQUIP_UPGRADE_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_INFORMATION_FRAME);
        }

        private void HandleEquipInfo_GemInlay(GUIMsg msg)
        {
            GemInlayFrame.mEquip = mEquip;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_INLAY_FRAME);
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.EQUIP_INFORMATION_FRAME);

        }

        private void HandleEquipInfo_Upgrade(GUIMsg msg)
        {
            PBEquipConf equipConf = App.CurGame.ConfigManager.GetEquipConf(mEquip.gid);
            bool allSlotsFilled = true;
            // Checks slots 0 up to gemSlot-1 and stops at the first one whose gid is 0 or below.
            // Example: gemSlot 3 with slot0Gid 7 and slot1Gid 0 stops at index 1 with
            // allSlotsFilled false. A gemSlot of 0 checks nothing, and indexes above 5 fall to
            // default and count as filled.
            for (int slotIndex = 0; slotIndex < equipConf.gemSlot; slotIndex++)
            {
                switch (slotIndex)
                {
                    case (0):
                        if (mEquip.slot0Gid <= 0)
                        {
                            allSlotsFilled = false;
                        }
                        break;
                    case (1):
                        if (mEquip.slot1Gid <= 0)
                        {
                            allSlotsFilled = false;
                        }
                        break;
                    case (2):
                        if (mEquip.slot2Gid <= 0)
                        {
                            allSlotsFilled = false;
                        }
                        break;
                    case (3):
                        if (mEquip.slot3Gid <= 0)
                        {
                            allSlotsFilled = false;
                        }
                        break;
                    case (4):
                        if (mEquip.slot4Gid <= 0)
                        {
                            allSlotsFilled = false;
                        }
                        break;
                    case (5):
                        if (mEquip.slot5Gid <= 0)
                        {
                            allSlotsFilled = false;
                        }
                        break;
                    default:
                        break;
                }
                if (!allSlotsFilled)
                {
                    break;
                }
            }

            // The upgrade is requested only when every checked slot holds a gem, and the current
            // gid and level are copied for EquipEvolveConfirmFrame at the same time.
            if (allSlotsFilled)
            {
                HttpItemSender.SendEquipUpgradeMessageRequset(mEquip.id);
                EquipEvolveConfirmFrame.EquipGid = mEquip.gid;
                EquipEvolveConfirmFrame.EquipLevel = mEquip.level;
            }
            else
            {
                UICommon.ShowToast(App.Multilanguage.GetMutiText("text_1045"));
            }
        }
    }
}
