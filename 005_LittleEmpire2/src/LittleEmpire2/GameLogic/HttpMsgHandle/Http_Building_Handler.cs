/*
 * Static handlers for server replies about buildings, city expansion and task rewards. Most of
 * them read their own sub-message from the PBBaseMessage wrapper and branch on
 * commonResponse.success. On success they pass commonResponse to CommonResponseHandle.Handle
 * before doing anything of their own, and on failure they log and show the error code through
 * UICommon.ShowNetErrorCode. City expansion takes two replies: the prepare reply stores a playback
 * and enters the 3D battle state, and the fight reply fills static result lists on
 * BattleResultFrame and then raises Battle3DState.isShowResult.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// The class has no instance state and every member is static. Each handler takes the whole
    /// wrapper message and reads only the field that matches its own reply.
    /// </summary>
    class Http_Building_Handler
    {

        #region 建筑

        public static void HandleGetBuildingsInfoResponse(PBBaseMessage _pb)
        {

        }

        /// <summary>
        /// On success, CommonResponseHandle.Handle is called before any handler-specific work.
        /// Later steps, such as those in the sell and expand handlers, therefore run after the
        /// shared response has been processed.
        /// </summary>
        public static void HandleCreateBuildResponse(PBBaseMessage _pb)
        {
            var msg = _pb.createBuilding;
            if (msg.commonResponse.success)
            {
                Logger.Log("HandleCreateBuildResponseHandleCreateBuildResponseHandleCreateBuildResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleCreateBuildResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleBuildProduceResponse(PBBaseMessage _pb)
        {
            var msg = _pb.BuildingProduce;
            if (msg.commonResponse.success)
            {
                Logger.Log("HandleBuildProduceResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleBuildProduceResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleUpgradeBuildResponse(PBBaseMessage _pb)
        {
            var msg = _pb.buildingUpgrade;
            if (msg.commonResponse.success)
            {
                Logger.Log("HandleUpgradeBuildResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleUpgradeBuildResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleSellBuildResponse(PBBaseMessage _pb)
        {
            var msg = _pb.buildingSell;
            if (msg.commonResponse.success)
            {
                Logger.Log("HandleSellBuildResponseHandleSellBuildResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
				// This runs only after a successful sell. It plays the sell sound, returns the
				// main UI frame to its normal state and clears the current selection by passing
				// null, because the sold building should no longer be selected.
				App.Sound.Play(AudioResources.sell);
                var _uiframe = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.MAIN_UI_FRAME) as MainUIFrame;
                _uiframe.NormalState();
				(App.CurGame.LogicSceneMgr.OperationMgr as BuildingOperationMgr).SelectBuilding(null);
            }
            else
            {
                Logger.Log("HandleSellBuildResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleBuildConstructHarvestResponse(PBBaseMessage _pb)
        {
            var msg = _pb.buildingHarvestConstruct;
            if (msg.commonResponse.success)
            {
                Logger.LogWarning("HandleBuildConstructHarvestResponseHandleBuildConstructHarvestResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleBuildConstructHarvestResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleBuildUpgradeHarvestResponse(PBBaseMessage _pb)
        {
            var msg = _pb.buildingHarvestUpgrade;
            if (msg.commonResponse.success)
            {
                Logger.LogWarning("HandleBuildUpgradeHarvestResponseHandleBuildUpgradeHarvestResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleBuildHarvestResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleBuildHarvestResponse(PBBaseMessage _pb)
        {
            var msg = _pb.buildingHarvest;
            if (msg.commonResponse.success)
            {
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleBuildHarvestResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleBuildSpeedUpResponse(PBBaseMessage _pb)
        {
            var msg = _pb.speedUpBuilding;
            if (msg.commonResponse.success)
            {
                Logger.LogWarning("HandleBuildSpeedUpResponseHandleBuildSpeedUpResponseHandleBuildSpeedUpResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleBuildSpeedUpResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }

            // This block sits outside the success branch, so it runs on failed replies too
            // whenever an update object is present. In that case each SoldierGoEvent carries false
            // as its status.
            if (null != msg.commonResponse.update)
            {
                var _status = msg.commonResponse.success;
                // One event is sent per building in the update. For example, a failed reply whose
                // update lists two buildings sends two events, one for each building key, both
                // with status false.
                foreach (PBViewBuilding pBViewBuilding in msg.commonResponse.update.buildings)
                {
					App.CurGame.EventMgr.SendEvent(new SoldierGoEvent(pBViewBuilding.key, _status));
                }
            }
        }

        public static void HandleBuildingTransformChangeResponse(PBBaseMessage _pb)
        {
            Logger.Log("HandleBuildingTransformChangeResponse");
            var msg = _pb.moveBuilding;
            if (msg.commonResponse.success)
            {
                CommonResponseHandle.Handle(msg.commonResponse);
            }
            else
            {
                Logger.Log("HandleBuildingTransformChangeResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }
        #endregion


        #region 城市
        public static void HandleExpandTerrainResponse(PBBaseMessage _pb)
        {
            var msg = _pb.enlargeCity;
            if (msg.commonResponse.success)
            {
                Logger.LogWarning("HandleExpandTerrainResponseHandleExpandTerrainResponse");
                CommonResponseHandle.Handle(msg.commonResponse);

                // The city level is read only after CommonResponseHandle.Handle has run, and the
                // scene terrain is then expanded to that level.
                var _dataSysUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                int _cityLevel = _dataSysUser.MainUser.cityLevel;
                App.CurGame.LogicSceneMgr.ExpandTerrain(_cityLevel);
            }
            else
            {
                Logger.Log("HandleExpandTerrainResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        public static void HandleExpandTerrainPrepareResponse(PBBaseMessage _pb)
        {
            var msg = _pb.enlargeCityPrepare;
            if (msg.commonResponse.success)
            {
                Logger.LogWarning("HandleExpandTerrainPrepareResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
				// The playback goes into a static field first, and only then is the battle state
				// entered with the expansion battle type. This keeps the stored data and the state
				// change in that order.
				DataSysPlayBackData.expandBattleResultData = msg.response.playback;
				Battle3DState.EnterBattle(Battle3DState.EBattleType.eExpand);
            }
            else
            {
                Logger.Log("HandleExpandTerrainPrepareResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        /// <summary>
        /// 战斗扩建界面
        /// </summary>
        /// <param name="_pb"></param>
        public static void HandleExpandTerrainFightResponse(PBBaseMessage _pb)
        {
			// This handles the result after an expansion battle. Nothing here activates a frame.
			// It fills static collections on BattleResultFrame and sets a flag on Battle3DState.
			var msg = _pb.enlargeCityFight;
            if (msg.commonResponse.success)
            {
                Logger.LogWarning("HandleExpandTerrainFightResponse");
                CommonResponseHandle.Handle(msg.commonResponse);
				// When the summary is missing, only an error is logged. leftWin and both
				// dead-warrior lists then keep whatever values the previous battle left in them.
				if (null != msg.response.summary)
                {
					BattleResultFrame.m_BattleSummary.leftWin = msg.response.summary.leftWin;
					// Each list is cleared before AddRange, so entries from an earlier battle do
					// not build up alongside the new ones.
					BattleResultFrame.m_BattleSummary.leftWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.leftWarriorDead.AddRange(msg.response.summary.leftWarriorDead);

					BattleResultFrame.m_BattleSummary.rightWarriorDead.Clear();
					BattleResultFrame.m_BattleSummary.rightWarriorDead.AddRange(msg.response.summary.rightWarriorDead);
                }
                else
                {
                    Logger.LogError("No Summary");
                }
                // m_LeftWarriors is cleared here whether or not a summary arrived. It is then
                // refilled from this reply's rewards only.
                BattleResultFrame.m_LeftWarriors.Clear();
				// Rewards are flattened into one list, three entries per reward, in the order
				// type, count, level. For example, two rewards give six entries: type1, count1,
				// level1, type2, count2, level2. Any reader has to step through the list in groups
				// of three.
				foreach (var _currentItem in msg.response.reward)
                {
                    BattleResultFrame.m_LeftWarriors.Add(_currentItem.type);
                    BattleResultFrame.m_LeftWarriors.Add(_currentItem.count);
                    BattleResultFrame.m_LeftWarriors.Add(_currentItem.level);
                }
                // m_battleWidth is reset and filled with the heroLevelUp entries of this reply.
                BattleResultFrame.m_battleWidth.Clear();
				BattleResultFrame.m_battleWidth.AddRange(msg.response.heroLevelUp);
				// The flag is set last, after the summary and both lists have been written for
				// this reply.
				Battle3DState.isShowResult = true;
            }
            else
            {
                Logger.Log("HandleExpandTerrainFightResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }
        #endregion

        /// <summary>
        /// 完成任务
        /// </summary>
        /// <param name="_pb"></param>
        public static void HandleCompleteTaskResponse(PBBaseMessage _pb)
        {
            // The reward reaches the player through CommonResponseHandle; the popup shows it.
            var msg = _pb.getTaskReward;
            if (msg.commonResponse.success)
            {
                CommonResponseHandle.Handle(msg.commonResponse);
                // The task-complete frame is activated only on success, after the reward has been
                // applied.
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.TASK_COMPLETE_FRAME);
            }
            else
            {
                Logger.Log("HandleBuildHarvestResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }

        /// <summary>
        /// 完成每日任务
        /// </summary>
        /// <param name="_pb"></param>
        public static void HandleCompleteDailyTaskResponse(PBBaseMessage _pb)
        {
            // This follows the same pattern as the task reward handler but reads the daily-task
            // sub-message.
            var msg = _pb.getDailyTaskReward;
            if (msg.commonResponse.success)
            {
                CommonResponseHandle.Handle(msg.commonResponse);
                // The task list frame is activated first and the task-complete frame second, both
                // after CommonResponseHandle.Handle.
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.TASK_LIST_FRAME);
                App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.TASK_COMPLETE_FRAME);
            }
            else
            {
                Logger.Log("HandleBuildHarvestResponse Error" + msg.commonResponse.error);
                UICommon.ShowNetErrorCode(msg.commonResponse.error);
            }
        }
    }
}
