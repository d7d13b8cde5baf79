/*
 * Lets the player queue soldier batches at the building chosen by
 * DataSysSoldierRecruitment.SelectedBuildingId, changing that unit's ProduceList and the user's
 * usedPopulation locally as items are added or removed. Active snapshots usedPopulation and gold,
 * so cancelling can restore them and empty the selected queue, while confirming sends a produce
 * request for LogicObj and leaves the edits in place. The UI is driven through string-named
 * CallWapperFunction calls and redrawn after each change. The previous and next handlers move the
 * selection around the unit keys and reopen the frame. LogicObj must hold the selected building
 * before Active, since free-slot checks and new entries read it.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using UnityEngine;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.UI
{
    class SoldierRecruitmentFrame : GUIFrame
    {
        /// <summary>
        /// Assigned in the constructor, so it refers to the most recently constructed recruitment
        /// frame.
        /// </summary>
        public static SoldierRecruitmentFrame Instance = null;

        /// <summary>
        /// The building whose ServerBuilding type and level give the queue capacity and whose
        /// ServerID is stamped on new queue entries; other code sets it before activation, and the
        /// previous and next handlers reset it.
        /// </summary>
        public LogicObj LogicObj = null;

        /// <summary>
        /// Taken in Active and written back by HandleCloseMsg, which undoes the population added
        /// and removed by the item handlers while the frame was open.
        /// </summary>
        int m_oldPopulation;
        int m_oldGold;

        /// <summary>
        /// Cleared in Active and set by the close and OK handlers, so a second close or OK message
        /// in the same activation does nothing.
        /// </summary>
        bool m_flagCloseGUI = false;

        /// <summary>
        /// Holds the last value computed by GetEmptySpace; nothing else in this class updates it.
        /// </summary>
        public int EmptySpaceCount = 0;

        public int AllSpaceCount = 0;

        public SoldierRecruitmentFrame(int frameId) : base(frameId)
        {
            Instance = this;
            NeedUnCoveredByOtherFrame = true;
            useResBarType = ENeedResBarType.eNeed;
        }

        /// <summary>
        /// Handlers are keyed by SysUtil.StringToHash of the message name, so each name here must
        /// match the one the UI side sends.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr mgr)
        {
            base.RegisterHandlers(mgr);
            mgr.RegisterHandler(SysUtil.StringToHash("SoldierItemMsg"), HandleSoldierItemMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("RecruitmentItemMsg"), HandleRecruitmentItemMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("SoldierRecruimentCloseMsg"), HandleCloseMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("SoldierRecruimentOkMsg"), HandleOkMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("PreRecruitMsg"), HandlePreRecruitMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("NextRecruitMsg"), HandleNextRecruitMsg);
            mgr.RegisterHandler(SysUtil.StringToHash("SoldierItemInfoMsg"), HandleSoldierItemInfoMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr mgr)
        {
            base.UnRegisterHandlers(mgr);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SoldierItemMsg"), HandleSoldierItemMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("RecruitmentItemMsg"), HandleRecruitmentItemMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("PreRecruitMsg"), HandlePreRecruitMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("NextRecruitMsg"), HandleNextRecruitMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SoldierItemInfoMsg"), HandleSoldierItemInfoMsg);
            mgr.UnRegisterHandler(SysUtil.StringToHash("SoldierRecruimentCloseMsg"), HandleCloseMsg);
        }

        public override void Active()
        {
            base.Active();
            DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // The snapshot is taken before any refresh, so it holds the values from before this
            // activation's queue edits.
            m_oldPopulation = dataSysUser.MainUser.usedPopulation;
            m_oldGold = dataSysUser.MainUser.gold;
            RefreshSoldier();
            // RefreshRecruitment only appends items, so the old recruitment items are cleared
            // first to avoid showing them twice.
            CallWapperFunction("RecruitmentItemClear", null);
            RefreshRecruitment();
            CallWapperFunction("RefreshSoldierRecruitmentFrame", null);
            // The group is hidden on open; the add handler shows it and the remove handler hides
            // it again when the queue empties.
            CallWapperFunction("SetGroup", false);
            m_flagCloseGUI = false;
        }

        /// <summary>
        /// Rebuilds the list of recruitable troops for the unit selected by
        /// SelectedBuildingId.
        /// </summary>
        public void RefreshSoldier()
        {
            CallWapperFunction("SoldierItemClear", null);
            DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
            SoldierRecruitmentUnit cur = dataSysSoldierRecruitment.Units[dataSysSoldierRecruitment.SelectedBuildingId];
            foreach (SoldierRecruitmentInfo item in cur.RecruitmentList)
            {
                Logger.LogWarning("RefreshSoldierRefreshSoldierRefreshSoldier");
                CallWapperFunction("AddSoldierItem", item);
            }
        }

        /// <summary>
        /// Adds one UI item per ProduceList entry without clearing, so callers clear first when
        /// entries have been removed; RepositionNow then lays out the items that were added.
        /// </summary>
        public void RefreshRecruitment()
        {
            DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
            SoldierRecruitmentUnit cur = dataSysSoldierRecruitment.Units[dataSysSoldierRecruitment.SelectedBuildingId];
            foreach (SoldierProduceInfo item in cur.ProduceList)
            {
                CallWapperFunction("AddRecruitmentItem", item);
            }
            CallWapperFunction("RepositionNow", null);
        }

        /// <summary>
        /// Free slots = the building level's produceSoldierCount minus the sum of TotalCount
        /// over the queue. For example, a capacity of 5 with entries of 2 and 1 gives 2. Also
        /// stores the result in EmptySpaceCount.
        /// </summary>
        public int GetEmptySpace()
        {
            DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
            SampleBuildingDataComp sampleBuildingDataComp = (SampleBuildingDataComp)(LogicObj.GetComp(LogicObjCompID.Navi));
            PBBuildingUpgradeConf conf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(sampleBuildingDataComp.ServerBuilding.type, sampleBuildingDataComp.ServerBuilding.level);
            // The result can drop below zero if queued counts exceed the capacity, which is why
            // HandleSoldierItemMsg tests for <= 0 rather than == 0.
            EmptySpaceCount = conf.produceSoldierCount;
            SoldierRecruitmentUnit soldierRecruitmentUnit = dataSysSoldierRecruitment.Units[dataSysSoldierRecruitment.SelectedBuildingId];
            foreach (SoldierProduceInfo recruitment in soldierRecruitmentUnit.ProduceList)
            {
                EmptySpaceCount -= recruitment.TotalCount;
            }
            return EmptySpaceCount;
        }

        /// <summary>
        /// Queues one batch of the clicked soldier. Gold, free population and free queue slots are
        /// checked in that order, and each failure returns before any state changes; gold is only
        /// compared here, never deducted.
        /// </summary>
        private void HandleSoldierItemMsg(GUIMsg msg)
        {
            App.Sound.Play(AudioResources.clickbutton, false);
            Logger.Log("HandleSoldierItemMsgHandleSoldierItemMsg");
            DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            SoldierItemMsg soldierItemMsg = (SoldierItemMsg)msg;
            MessageBoxFrame messageBoxFrame = (MessageBoxFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.MESSAGE_BOX_FRAME);
            if (dataSysUser.MainUser.gold < soldierItemMsg.soldierInfo.CostGold)
            {
                ShopFrame.Instance.DealInsufficientGold();
                return;
            }
            // For example, a maximum of 10 with 9 used leaves 1, so a soldier with Population 2 is
            // refused with the text_186 toast.
            if(dataSysUser.GetMaxPopulation() - dataSysUser.MainUser.usedPopulation < 
                soldierItemMsg.soldierInfo.Population)
            {
                string message = App.Multilanguage.GetMutiText("text_186");
                UICommon.ShowToast(message);
                return;
            }
            // Besides the check, this call refreshes EmptySpaceCount for the selected building.
            if (GetEmptySpace() <= 0)
            {
                string message = App.Multilanguage.GetMutiText("text_185");
                UICommon.ShowToast(message);
                return;
            }
            DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
            SampleBuildingDataComp sampleBuildingDataComp = (SampleBuildingDataComp)(LogicObj.GetComp(LogicObjCompID.Navi));
            PBBuildingUpgradeConf conf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(sampleBuildingDataComp.ServerBuilding.type, sampleBuildingDataComp.ServerBuilding.level);
            SoldierRecruitmentUnit soldierRecruitmentUnit = dataSysSoldierRecruitment.Units[dataSysSoldierRecruitment.SelectedBuildingId];
            // The population is reserved locally at once; HandleRecruitmentItemMsg subtracts it
            // again per batch, and HandleCloseMsg restores the snapshot.
            dataSysUser.MainUser.usedPopulation += soldierItemMsg.soldierInfo.Population;
            bool found = false;
            // Entries are merged by matching ProductionId and ProductionLevel; the loop does not
            // stop, so every matching entry is updated. For example, an entry with TotalCount 1,
            // UnitTime 30 and TotalTime 30 becomes 2 and 60.
            foreach (SoldierProduceInfo recruitment in soldierRecruitmentUnit.ProduceList)
            {
                if (soldierItemMsg.soldierInfo.ProductionId == recruitment.WarriorId && soldierItemMsg.soldierInfo.ProductionLevel == recruitment.WarriorLevel)
                {
                    found = true;
                    recruitment.TotalCount++;
                    recruitment.TotalTime += recruitment.UnitTime;
                    recruitment.RemainCount += soldierItemMsg.soldierInfo.SoldierCount;
                }
            }
            if (!found)
            {
                SoldierProduceInfo soldierProduceInfo = new SoldierProduceInfo();
                soldierProduceInfo.WarriorId = soldierItemMsg.soldierInfo.ProductionId;
                soldierProduceInfo.WarriorLevel = soldierItemMsg.soldierInfo.ProductionLevel;
                soldierProduceInfo.RemainCount = soldierItemMsg.soldierInfo.SoldierCount;
                soldierProduceInfo.AwakeningCount = soldierItemMsg.soldierInfo.SoldierCount;
                soldierProduceInfo.TotalSoldierCount = soldierItemMsg.soldierInfo.SoldierCount;
                soldierProduceInfo.Name = soldierItemMsg.soldierInfo.Name;
                soldierProduceInfo.TotalCount = 1;
                // Each batch takes the soldier's time; the production counts the queue down from it.
                soldierProduceInfo.UnitTime = soldierProduceInfo.CurrentTime = soldierProduceInfo.TotalTime = soldierItemMsg.soldierInfo.UseTime;
                soldierProduceInfo.BuildingServerId = LogicObj.ServerID;
                // WarriorType stores the soldier's Population, and HandleRecruitmentItemMsg
                // subtracts this value from usedPopulation for each batch removed.
                soldierProduceInfo.WarriorType = soldierItemMsg.soldierInfo.Population;
                soldierProduceInfo.Cost = soldierItemMsg.soldierInfo.CostGold;
                soldierRecruitmentUnit.ProduceList.Add(soldierProduceInfo);
            }
            RefreshRecruitment();
            // The queue is now non-empty, so the group is shown.
            CallWapperFunction("SetGroup", true);
            CallWapperFunction("RefreshSoldierRecruitmentFrame", null);
            CallWapperFunction("InvalidatePanel", null);
        }

        /// <summary>
        /// Removes one batch from the clicked entry: TotalCount drops by one, TotalTime by one
        /// UnitTime and RemainCount by the entry's TotalSoldierCount. For example, TotalCount 2 and
        /// TotalTime 60 with UnitTime 30 become 1 and 30; at TotalCount 0 the entry leaves the
        /// queue.
        /// </summary>
        private void HandleRecruitmentItemMsg(GUIMsg msg)
        {
            App.Sound.Play(AudioResources.clickbutton, false);
            Logger.Log("HandleRecruitmentItemMsgHandleRecruitmentItemMsg");
            DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
            RecruitmentItemMsg recruitmentItemMsg = (RecruitmentItemMsg)msg;
            // WarriorType holds the per-batch population set when the entry was created, so each
            // click gives back one batch's population.
            dataSysUser.MainUser.usedPopulation -= recruitmentItemMsg.soldierInfo.WarriorType;
            SoldierRecruitmentUnit soldierRecruitmentUnit = dataSysSoldierRecruitment.Units[dataSysSoldierRecruitment.SelectedBuildingId];
            SoldierProduceInfo soldierProduceInfo = null;
            foreach (SoldierProduceInfo recruitment in soldierRecruitmentUnit.ProduceList)
            {
                if (recruitmentItemMsg.soldierInfo.WarriorId == recruitment.WarriorId && recruitmentItemMsg.soldierInfo.WarriorLevel == recruitment.WarriorLevel)
                {
                    recruitment.TotalCount--;
                    recruitment.TotalTime -= recruitment.UnitTime;
                    recruitment.RemainCount -= recruitmentItemMsg.soldierInfo.TotalSoldierCount;
                    if (recruitment.TotalCount == 0)
                    {
                        soldierProduceInfo = recruitment;
                    }
                }
            }
            // Removal waits until after the foreach, because changing a List while enumerating it
            // throws InvalidOperationException.
            if (soldierProduceInfo != null)
            {
                soldierRecruitmentUnit.ProduceList.Remove(soldierProduceInfo);
                // Items are cleared only when an entry disappears, so that RefreshRecruitment
                // rebuilds the list without the removed entry.
                CallWapperFunction("RecruitmentItemClear", null);
            }
            RefreshRecruitment();
            CallWapperFunction("RefreshSoldierRecruitmentFrame", null);
            CallWapperFunction("InvalidatePanel", null);
            if (soldierRecruitmentUnit.ProduceList.Count == 0)
            {
                CallWapperFunction("SetGroup", false);
            }
        }

        /// <summary>
        /// Cancels the session: only the selected unit's queue is emptied, and usedPopulation and
        /// gold are reset to the values saved by Active, discarding this activation's local
        /// changes.
        /// </summary>
        private void HandleCloseMsg(GUIMsg msg)
        {
            if (!m_flagCloseGUI)
            {
                DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
                foreach (long key in dataSysSoldierRecruitment.Units.Keys)
                {
                    if (key == dataSysSoldierRecruitment.SelectedBuildingId)
                    {
                        dataSysSoldierRecruitment.Units[key].ProduceList.Clear();
                    }
                }
                DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                dataSysUser.MainUser.usedPopulation = m_oldPopulation;
                dataSysUser.MainUser.gold = m_oldGold;
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
                m_flagCloseGUI = true;
                App.Sound.Play(AudioResources.bubble, false);
            }
        }

        /// <summary>
        /// Sends the produce request for LogicObj; the local queue and the reserved population are
        /// kept as edited and are not restored from the snapshot.
        /// </summary>
        private void HandleOkMsg(GUIMsg msg)
        {
            if (!m_flagCloseGUI)
            {
                HttpMsgSender.Http_Building_Sender.BuildingProduceRequest(LogicObj);
                App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
                App.Sound.Play(AudioResources.produce4, false);
                m_flagCloseGUI = true;
            }
        }

        /// <summary>
        /// Switches to the unit before the current one in the order of the unit keys, the first
        /// wrapping to the last, and LogicObj to its building, then reopens the frame so Active
        /// takes a fresh snapshot. With one unit nothing changes.
        /// </summary>
        private void HandlePreRecruitMsg(GUIMsg msg)
        {
            DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
            List<long> keys = new List<long>(dataSysSoldierRecruitment.Units.Keys);
            // Adding keys.Count before the modulo keeps the index non-negative. With keys [A, B,
            // C] and A selected, (0 + 3 - 1) % 3 = 2 picks C; if the id is not among the keys,
            // IndexOf gives -1 and (-1 + 3 - 1) % 3 = 1 picks B.
            dataSysSoldierRecruitment.SelectedBuildingId = keys[(keys.IndexOf(dataSysSoldierRecruitment.SelectedBuildingId) + keys.Count - 1) % keys.Count];
            LogicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(dataSysSoldierRecruitment.SelectedBuildingId);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
        }

        /// <summary>
        /// Switches to the unit after the current one, the last wrapping to the first, and reopens
        /// the frame as HandlePreRecruitMsg does.
        /// </summary>
        private void HandleNextRecruitMsg(GUIMsg msg)
        {
            DataSysSoldierRecruitment dataSysSoldierRecruitment = (DataSysSoldierRecruitment)App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment);
            List<long> keys = new List<long>(dataSysSoldierRecruitment.Units.Keys);
            // With keys [A, B, C] and C selected, (2 + 1) % 3 = 0 wraps to A; an id not among the
            // keys gives (-1 + 1) % 3 = 0, the first key.
            dataSysSoldierRecruitment.SelectedBuildingId = keys[(keys.IndexOf(dataSysSoldierRecruitment.SelectedBuildingId) + 1) % keys.Count];
            LogicObj = App.CurGame.LogicSceneMgr.GetObjByServerId(dataSysSoldierRecruitment.SelectedBuildingId);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
        }

        /// <summary>
        /// The chosen soldier's info is stored in the information frame's _info before that frame
        /// is activated, so the field already holds it when the frame opens.
        /// </summary>
        private void HandleSoldierItemInfoMsg(GUIMsg msg)
        {
            SoldierItemInfoMsg soldierItemInfoMsg = (SoldierItemInfoMsg)msg;
            SoldierInformationFrame soldierInformationFrame = (SoldierInformationFrame)App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.SOLDIER_INFORMATION_FRAME);
            soldierInformationFrame._info = soldierItemInfoMsg.soldierInfo;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.SOLDIER_INFORMATION_FRAME);
        }
    }
}
