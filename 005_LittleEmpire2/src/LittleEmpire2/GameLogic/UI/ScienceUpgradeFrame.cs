/*
 * A plain frame, neither popup nor top-most, that rebuilds its tech list from the science data
 * system on every activation. It forwards a tapped row's info to the wrapper to show that tech's
 * description, and closes itself on CloseScienceUpgradeMsg.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// The techs a building produces, from DataSysScienceUpgrade; a tapped row shows its
    /// description.
    /// </summary>
    class ScienceUpgradeFrame : GUIFrame
    {
        public ScienceUpgradeFrame(int frameId)
            : base(frameId)
        {
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ScienceUpgradeItemInfoMsg"), HandleScienceUpgradeItemInfoMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseScienceUpgradeMsg"), HandleCloseScienceUpgradeMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ScienceUpgradeItemInfoMsg"), HandleScienceUpgradeItemInfoMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseScienceUpgradeMsg"), HandleCloseScienceUpgradeMsg);
        }

        public override void Active()
        {
            base.Active();
            // Fetched fresh on each activation, so data that changes while the frame is closed
            // shows the next time it opens.
            DataSysScienceUpgrade science = App.CurGame.DataSysMgr.GetDataSys(DataSysID.ScienceUpgrade) as DataSysScienceUpgrade;
            // Cleared first, so each activation lists every entry once instead of appending to the
            // previous rows.
            CallWapperFunction("ScienceUpgradeItemClear");
            foreach (ScienceUpgradeInfo info in science.commonScienceUpgradeInfo)
            {
                CallWapperFunction("AddScienceUpgradeItem", info);
            }
        }

        private void HandleScienceUpgradeItemInfoMsg(GUIMsg msg)
        {
            // Takes the info carried by the message itself, so the description always matches the
            // row that sent it.
            CallWapperFunction("UpdateScienceUpgradeDesc", (msg as ScienceUpgradeItemInfoMsg).scienceInfo);
        }

        private void HandleCloseScienceUpgradeMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }
    }
}
