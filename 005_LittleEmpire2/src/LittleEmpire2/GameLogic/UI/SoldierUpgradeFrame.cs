/*
 * Lists the soldier upgrades for the building in LogicObj. Refresh clears the UI items, has
 * DataSysSoldierUpgrade rebuild UpgradeInfos for that building's ServerID, and adds one item per
 * entry. Picking an item hands its SoldierUpgradeInfo to SoldierUpgradeInformationFrame and opens
 * it; that frame later reads this frame's LogicObj to send the upgrade request, so LogicObj must
 * stay set while it is open.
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
    class SoldierUpgradeFrame : GUIFrame
    {
        public static SoldierUpgradeFrame Instance = null;

        /// <summary>
        /// Must be assigned before activation, since Refresh reads its ServerID;
        /// SoldierUpgradeInformationFrame also uses it for the upgrade request.
        /// </summary>
        public LogicObj LogicObj = null;

        public SoldierUpgradeFrame(int frameId) : base(frameId)
        {
            Instance = this;
            NeedUnCoveredByOtherFrame = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("SoldierUpgradeCloseMsg"), HandleSoldierUpgradeCloseMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("SoldierUpgradeItemInfoMsg"), HandleSoldierUpgradeItemInfoMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SoldierUpgradeCloseMsg"), HandleSoldierUpgradeCloseMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SoldierUpgradeItemInfoMsg"), HandleSoldierUpgradeItemInfoMsg);
        }

        public override void Active()
        {
            base.Active();
            Refresh();
        }

        public void Refresh()
        {
            // The list is cleared first, so calling Refresh again does not duplicate items.
            CallWapperFunction("SoldierUpgradeItemClear", null);
            DataSysSoldierUpgrade dataSysSoldierUpgrade = (DataSysSoldierUpgrade)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierUpgrade);
            // The upgrade infos are rebuilt for this building before the loop reads UpgradeInfos,
            // so the list reflects LogicObj rather than an earlier building.
            dataSysSoldierUpgrade.InitSoldierUpgradeInfo(LogicObj.ServerID);

            for (int i = 0; i < dataSysSoldierUpgrade.UpgradeInfos.Count; ++i)
            {
                SoldierUpgradeInfo item = dataSysSoldierUpgrade.UpgradeInfos[i];
                CallWapperFunction("AddSoldierUpgradeItem", item);
            }
        }

        private void HandleSoldierUpgradeCloseMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_UPGRADE_FRAME);
            App.Sound.Play(AudioResources.bubble, false);
        }

        private void HandleSoldierUpgradeItemInfoMsg(GUIMsg msg)
        {
            SoldierUpgradeItemInfoMsg soldierUpgradeItemInfoMsg = (SoldierUpgradeItemInfoMsg)msg;

            SoldierUpgradeInformationFrame soldierUpgradeInformationFrame = (SoldierUpgradeInformationFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.SOLDIER_UPGRADE_INFORMATION_FRAME);
            // The info is assigned before Active so the information frame's Active passes this
            // soldier to its UI init.
            soldierUpgradeInformationFrame.m_soldierInfo = soldierUpgradeItemInfoMsg.soldierInfo;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SOLDIER_UPGRADE_INFORMATION_FRAME);
        }
    }
}
