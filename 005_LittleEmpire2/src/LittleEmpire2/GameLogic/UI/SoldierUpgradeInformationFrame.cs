/*
 * Confirmation dialog for one soldier upgrade. SoldierUpgradeFrame sets m_soldierInfo and then
 * activates this frame, whose Active passes that info to the UI. On OK it records the choice in
 * DataSysSoldierUpgrade.SelectedInfo, compares gold with the upgrade cost, and either sends the
 * player to the shop's insufficient-gold handling or sends the upgrade request for the upgrade
 * frame's building and closes both frames.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    class SoldierUpgradeInformationFrame : GUIFrame
    {
        public static SoldierUpgradeInformationFrame Instance = null;

        /// <summary>
        /// Must be set before activation; Active and the OK handler both read it.
        /// </summary>
        public SoldierUpgradeInfo m_soldierInfo = null;

        public SoldierUpgradeInformationFrame(int frameId) : base(frameId)
        {
            Instance = this;
            NeedUnCoveredByOtherFrame = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("CloseSoldierUpgradeInformationMsg"), HandleCloseSoldierUpgradeInformationMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("SoldierInformationOkMsg"), HandleSoldierInformationOkMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("CloseSoldierUpgradeInformationMsg"), HandleCloseSoldierUpgradeInformationMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SoldierInformationOkMsg"), HandleSoldierInformationOkMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SoldierUpgradeInformationFrameInit", m_soldierInfo);
        }

        private void HandleCloseSoldierUpgradeInformationMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_UPGRADE_INFORMATION_FRAME);
            App.Sound.Play(AudioResources.bubble, false);
        }

        private void HandleSoldierInformationOkMsg(GUIMsg msg)
        {
            DataSysSoldierUpgrade dataSysSoldierUpgrade = (DataSysSoldierUpgrade)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierUpgrade);
            // SelectedInfo is set before the gold check, so it stays set even when the request is
            // not sent.
            dataSysSoldierUpgrade.SelectedInfo = m_soldierInfo;

            DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

            // Gold is only compared here; nothing in this handler deducts it.
            if (dataSysUser.MainUser.gold < m_soldierInfo.CostGold)
            {
                ShopFrame.Instance.DealInsufficientGold();
                return;
            }

            SoldierUpgradeFrame soldierUpgradeFrame = (SoldierUpgradeFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.SOLDIER_UPGRADE_FRAME);
            // The building comes from SoldierUpgradeFrame's LogicObj, so that frame must still
            // hold the building the dialog was opened from.
            Http_Building_Sender.BuildingUpgradeSoldierRequest(soldierUpgradeFrame.LogicObj);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_UPGRADE_INFORMATION_FRAME);
            // The information frame is closed before the list frame it was opened from.
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_UPGRADE_FRAME);
        }
    }
}
