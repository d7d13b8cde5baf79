/*
 * Lists the player's tasks in two tabs: achievements (taskType 1, from DataSysTaskList.Tasks) and
 * daily tasks (taskType 2, from DailyTasks). It also handles the view's tab, detail, link and
 * close messages. Refresh rebuilds the sorted list into the InfiniteListPopulator that Active
 * looks up, so Active must run before any Refresh. Clicking a completable task sends a completion
 * request and stores its gid in TaskCompleteFrame, and isRequesting blocks further clicks until
 * the next Refresh, which TaskCompleteFrame triggers for the daily tab. A task's link button goes
 * through DoTaskLink, which opens another frame or switches game state and then usually closes
 * this list.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LittleEmpire2.Base.InfiniteList;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.LogicObjs;
using DataSystem = LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI.Utils;
using LittleEmpire2.GameLogic.UI.LogicFrame;

namespace LittleEmpire2.GameLogic.UI
{
    class TaskListFrame : GUIFrame
    {
        /// <summary>
        /// Assigned in the constructor; TaskCompleteFrame reads tabIndex and calls Refresh through
        /// it.
        /// </summary>
        public static TaskListFrame Instance;

        /// <summary>
        /// Set to the first entry of the sorted list on each Refresh, or null when the tab is
        /// empty, and replaced by the task clicked in HandleTaskDetailMsg.
        /// </summary>
        public TaskInfo curTask = null;
        /// <summary>
        /// Holds a TaskTabType value; it survives deactivation, so reopening the frame shows the
        /// last tab chosen.
        /// </summary>
        public int tabIndex = (int)TaskTabType.Achievement;
        /// <summary>
        /// True while a completion request or a link is in progress. HandleTaskDetailMsg ignores
        /// clicks while it is set, and only Refresh and the locked-instance path in DoTaskLink
        /// clear it.
        /// </summary>
        private bool isRequesting = false;

        /// <summary>
        /// Looked up in Active on each activation; Refresh uses it without a check.
        /// </summary>
        private InfiniteListPopulator listPopulator;

        public TaskListFrame(int index)
            : base(index)
        {
            TaskListFrame.Instance = this;
            isHaveUISound = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("TaskListCloseMsg".StringToHash(), HandleTaskListCloseMsg);
            msgMgr.RegisterHandler("TaskDetailMsg".StringToHash(), HandleTaskDetailMsg);
            msgMgr.RegisterHandler("TaskLinkClkMsg".StringToHash(), HandleTaskLinkClkMsg);
            msgMgr.RegisterHandler("TaskTabMsg".StringToHash(), HandleTaskTabMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler("TaskListCloseMsg".StringToHash(), HandleTaskListCloseMsg);
            msgMgr.UnRegisterHandler("TaskDetailMsg".StringToHash(), HandleTaskDetailMsg);
            msgMgr.UnRegisterHandler("TaskLinkClkMsg".StringToHash(), HandleTaskLinkClkMsg);
            msgMgr.UnRegisterHandler("TaskTabMsg".StringToHash(), HandleTaskTabMsg);
        }

        /// <summary>
        /// A tab's button carries its TaskTabType.
        /// </summary>
        private void HandleTaskTabMsg(GUIMsg msg)
        {
            // Stored first, so Refresh below and the next Active both use the chosen tab.
            tabIndex = (msg as QuickParamMsg).quickType;
            CallWapperFunction("SetTitle");
            Refresh(tabIndex);
        }

        private void HandleTaskLinkClkMsg(GUIMsg msg)
        {
            // Set for every link click; for a link that closes the list it stays set until the
            // next Refresh.
            isRequesting = true;
            TaskLinkClkMsg taskMsg = msg as TaskLinkClkMsg;
            // taskType 1 reads the Task config and taskType 2 the DailyTask config; any other type
            // follows no link but still leaves isRequesting set.
            if (taskMsg.taskInfo.taskType == 1)
            {
                var taskConf = App.CurGame.ConfigManager.GetTaskConf(taskMsg.taskInfo.Task.taskGid);
                int questType = -1;
                if (taskConf != null && taskConf.conditionList.Count > 0)
                    questType = (1 << taskConf.conditionList[0].condition2);
                DoTaskLink(taskConf.taskLink, questType);
            }
            if (taskMsg.taskInfo.taskType == 2)
            {
                var taskConf = App.CurGame.ConfigManager.GetDailyTaskConf(taskMsg.taskInfo.DailyTask.taskGid);
                int questType = -1;
                // Daily tasks have one condition object instead of a list; the same bit encoding
                // applies, with -1 when it is null.
                if (taskConf != null && taskConf.condition != null)
                    questType = (1 << taskConf.condition.condition2);
                DoTaskLink(taskConf.taskLink, questType);
            }
        }

        /// <summary>
        /// Values above 1000 are instance level IDs looked up in the instance config; smaller
        /// values are matched against UITaskLinkType. questType is the bit value built by
        /// HandleTaskLinkClkMsg, or -1.
        /// </summary>
        private void DoTaskLink(int type, int questType = -1)
        {
            //在佔領任務情況下。如果不能完成不關閉對話框
            bool closeList = true;

            // Each branch either opens a frame or switches game state, and after that the task
            // list is closed unless closeList was cleared.
            if (type > 1000)
            {
                //定义为副本
                InstanceLevelConfig conf = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(type);
                // An unknown level ID opens nothing, but closeList stays true, so the list still
                // closes.
                if (conf != null)
                {
                    DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
                    DataSysAdventure adventure = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure) as DataSysAdventure;
                    // The player level must reach the level's FbLimit and the adventure data must
                    // report the level unlocked; both are needed to proceed.
                    if (user.MainUser.level >= conf.FbLimit && !adventure.IsLevelLocked(type))
                    {
                        // In BuildingState the game switches to the chapter select scene through
                        // the SWITCH state, passing the level ID and questType on. In any other
                        // state the level info frame opens instead.
                        if (App.CurGame.GameStateMgr.CurrentState is BuildingState)
                        {
                            App.Sound.Play(AudioResources.build_placing);
                            SwitchingStateParam param = new SwitchingStateParam();
                            param.m_scene = "InstanceChapterSelectScene";
                            param.m_state = GameStateID.ADVENTURE_CHAPTER;
                            param.m_NextStateParams = new AdventureChapterStateParam(type, true, questType, AdventureChapterState.AdventureMode.Normal);
                            param.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
                            App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, param);
                        }
                        else
                        {
                            var instanceInfo = (AdventureLevelInfoFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
                            instanceInfo.LevelConfig = conf;
                            // The bit value from the task condition becomes the frame's default
                            // difficulty, e.g. 4 for a condition2 of 2.
                            instanceInfo.DefaultDifficulty = questType;
                            App.CurGame.GUIFrameMgr.Active(GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
                        }
                    }
                    else
                    {
                        // For a level that fails the check, a toast is shown, isRequesting is
                        // cleared so the player can click again, and the list stays open.
                        UICommon.ShowToast(App.Multilanguage.GetMutiText("text_666"));
                        isRequesting = false;
                        closeList = false;
                    }
                }
            }
            else
            {
                switch (type)
                {
                    // Cases with only a break open nothing; the list still closes at the end.
                    case (int)UITaskLinkType.BUILDING://大樓頁面
                        break;
                    case (int)UITaskLinkType.BARRACK://兵種頁面
                        break;
                    case (int)UITaskLinkType.PLAYER://玩家界面
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.PLAYER_INFO_FRAME);
                        break;
                    case (int)UITaskLinkType.FRIEND://好友界面
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.FRIENDS_FRAME);
                        break;
                    case (int)UITaskLinkType.ALLIANCE://公會界面
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ALLIANCE_INFORMATION_FRAME);
                        break;
                    case (int)UITaskLinkType.SHOP://商城界面
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.SHOP_FRAME);
                        break;
                    case 7:
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.BAG_FRAME);
                        break;
                    case (int)UITaskLinkType.ACC_RECRUITMENT:
                         {
                            // Recruitment links need a free barracks, and both the frame and the
                            // recruitment data get the building before activation. With none free,
                            // a message box appears and the list still closes.
                            LogicObj obj = App.CurGame.LogicSceneMgr.GetFreeBarracks();
                            if (obj != null)
                            {
                                var soldierRecruitmentFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SOLDIER_RECRUITMENT_FRAME) as SoldierRecruitmentFrame;
                                soldierRecruitmentFrame.LogicObj = obj;
                                DataSysSoldierRecruitment data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
                                data.SelectedBuildingId = obj.ServerID;
                                App.CurGame.GUIFrameMgr.Active(GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
                            }
                            else
                            {
                                UICommon.ShowMessageBox("No Barrack or Barrack is busy!!!");
                            }
                            break;
                        }
                    case (int)UITaskLinkType.ELF_ACC_RECRUITMENT:
                         {
                            // Same flow as the barracks case, using a free elf tree house.
                            LogicObj obj = App.CurGame.LogicSceneMgr.GetFreeElfTreeHouse();
                            if (obj != null)
                            {
                                var soldierRecruitmentFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SOLDIER_RECRUITMENT_FRAME) as SoldierRecruitmentFrame;
                                soldierRecruitmentFrame.LogicObj = obj;
                                DataSysSoldierRecruitment data = App.CurGame.DataSysMgr.GetDataSys(DataSysID.SoldierRecruitment) as DataSysSoldierRecruitment;
                                data.SelectedBuildingId = obj.ServerID;
                                App.CurGame.GUIFrameMgr.Active(GUIFrameID.SOLDIER_RECRUITMENT_FRAME);
                            }
                            else
                            {
                                UICommon.ShowMessageBox("No ElfTreeHouse or ElfTreeHouse is busy!!!");
                            }
                            break;
                        }
                    case (int)UITaskLinkType.WORLD://世界界面
                        break;
                    case (int)UITaskLinkType.MULTI_WORLD://多人世界
                        break;                    
                    case (int)UITaskLinkType.GEM_EXACTION://寶石開採
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.GEM_FRAME);
                        break;
                    case (int)UITaskLinkType.SKILL://技能界面
                        break;
                    case (int)UITaskLinkType.CONQUER://遠征界面
                        break;
                    case (int)UITaskLinkType.KNIGHT://騎士界面
                        break;
                    case (int)UITaskLinkType.ARENA://競技場界面                        
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARENA_FRAME);
                        break;
                    case (int)UITaskLinkType.ORE://礦脈界面
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.GOLDFINGER_INFO_FRAME);
                        break;
                    case (int)UITaskLinkType.MAIN_UI://主界面
                        // Pushes the login state as a waiting state, then switches to the loading
                        // state with a Login parameter.
                        App.CurGame.GameStateMgr.PushWaitingState(GameStateID.LOGIN, new LoginStateParam());
                        var loadingParam = new LoadingStateParam("Login", true);
                        App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, loadingParam);
                        break;
                    case (int)UITaskLinkType.ADVENTURE_FRAME:
                        App.Sound.Play(AudioResources.build_placing);
                        var chapterParam = new SwitchingStateParam();
                        chapterParam.m_scene = "InstanceChapterSelectScene";
                        chapterParam.m_state = GameStateID.ADVENTURE_CHAPTER;
                        // Unlike the instance branch, this opens chapter select with level 0, the
                        // flag false and questType -1.
                        chapterParam.m_NextStateParams = new AdventureChapterStateParam(0, false, -1, AdventureChapterState.AdventureMode.Normal);
                        chapterParam.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
                        App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, chapterParam);
                        break;
                    case (int)UITaskLinkType.TWO_CARD:
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.BISTRO_FRAME);
                        break;
                    case (int)UITaskLinkType.ARTIFACT:
                         {
                             ArtifactFrame fram = (ArtifactFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.ARTIFACT_FRAME);
                             // Set before Active so the flag is in place when the artifact frame
                             // opens.
                             fram.isCloseToTown = true;
                             App.CurGame.GUIFrameMgr.Active(GUIFrameID.ARTIFACT_FRAME);
                            break;
                         }
                    case (int)UITaskLinkType.UPGRADE:
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.SHOP_FRAME);
                        break;
                    case (int)UITaskLinkType.HERO_TOWER:
                        NormalCamAI normalCamAI = (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI);
                        // The crusade starts only if the camera is not already circling it; otherwise
                        // nothing opens, but the list still closes.
                        if(normalCamAI.SurroudState != NormalCamAI.SurroundState.CrusadeSurround)
                        {
                            normalCamAI.StartCrusade(false);
                            App.CurGame.GUIFrameMgr.Active(GUIFrameID.CRUSADE_FRAME);
                        }
                        break;
                    case (int)UITaskLinkType.CRYSTAL_SHOP:
                        UIUtils.ShowBuyDiamondFrame();
                        break;     
                    case (int)UITaskLinkType.RESOURCEREINFORM:
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.HARVEST_MENU_FRAME);
                        break;                     
                    case (int)UITaskLinkType.GRABADE://夺宝界面
                        MysteryShopFrame.Instance.isRefresh = false;
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.LOOT_FRAME);
                        break;
                }
            }
            // Reached by every branch above; only the locked-instance case clears closeList.
            if(closeList)
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.TASK_LIST_FRAME, true);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetTitle");

            // Must come before Refresh, which fills this populator.
            listPopulator = rootObject.GetComponentInChildren<InfiniteListPopulator>();

            Refresh(tabIndex);
        }

        private int TaskTypeComparator(TaskInfo a, TaskInfo b)
        {           
            var config1 = App.CurGame.ConfigManager.GetTaskConf(a.Task.taskGid);
            var config2 = App.CurGame.ConfigManager.GetTaskConf(b.Task.taskGid);
            if (config1.type == config2.type)
                return 0;
            return config1.type < config2.type ? 1 : -1;
        }

        /// <summary>
        /// Orders by status descending, then completeTime descending, then config type ascending.
        /// For a with status 0 and b with status 1 it returns 1, so List.Sort places b first. Equal
        /// status, time and type return 0, and List.Sort does not keep the order of such ties.
        /// </summary>
        private int TaskComparator(TaskInfo a, TaskInfo b)
        {
            var config1 = App.CurGame.ConfigManager.GetTaskConf(a.Task.taskGid);
            var config2 = App.CurGame.ConfigManager.GetTaskConf(b.Task.taskGid);

            if (a.Task.status == b.Task.status &&
                a.Task.completeTime == b.Task.completeTime && 
                config1.type == config2.type)
                return 0;
            if (a.Task.status < b.Task.status ||
                (a.Task.status == b.Task.status && a.Task.completeTime < b.Task.completeTime) ||
                (a.Task.status == b.Task.status && a.Task.completeTime == b.Task.completeTime && config1.type > config2.type))
                return 1;
            return -1;
        }

        /// <summary>
        /// Orders by daily status descending only. Since Refresh drops status 2, status 1 tasks
        /// come before lower ones, and ties return 0.
        /// </summary>
        private int DailyTaskComparator(TaskInfo a, TaskInfo b)
        {
            if (a.DailyTask.status == b.DailyTask.status)
                return 0;
            return a.DailyTask.status < b.DailyTask.status ? 1 : -1;
        }

        public void Refresh(int index)
        {
            // Clearing the flag here ends a pending request, even when index matches neither tab.
            isRequesting = false;
            if (index == (int)TaskTabType.Achievement)
            {
                curTask = null;
                CallWapperFunction("TaskListClear");
                DataSysTaskList taskList = App.CurGame.DataSysMgr.GetDataSys(DataSysID.TaskList) as DataSysTaskList;
                List<TaskInfo> array = new List<TaskInfo>();
                foreach (var item in taskList.Tasks.Values)
                {
                    if (item.taskType == 1)
                        array.Add(item);

                }
                array.Sort(TaskComparator);

                ArrayList tasks = new ArrayList();
                foreach (var task in array)
                {
                    if (task.taskType == 1)
                    {
                        // curTask becomes the first sorted task; for an empty tab it stays null
                        // and the view gets an empty list.
                        if (curTask == null)
                            curTask = task;
                        tasks.Add(task);
                    }
                }
                listPopulator.InitTableView(tasks, 0);
            }
            if (index == (int)TaskTabType.Daily)
            {
                curTask = null;
                // Each tab rebuild clears the view's list first.
                CallWapperFunction("TaskListClear");
                DataSysTaskList taskList = App.CurGame.DataSysMgr.GetDataSys(DataSysID.TaskList) as DataSysTaskList;
                List<TaskInfo> array = new List<TaskInfo>();
                foreach (var item in taskList.DailyTasks.Values)
                {
                    // Daily tasks with status 2 are left out; the achievement tab keeps every
                    // status.
                    if (item.taskType == 2 && item.DailyTask.status != 2)
                        array.Add(item);
                }
                array.Sort(DailyTaskComparator);

                ArrayList tasks = new ArrayList();
                foreach (var task in array)
                {
                    if (task.taskType == 2)
                    {
                        if (curTask == null)
                            curTask = task;
                        tasks.Add(task);
                    }
                }
                listPopulator.InitTableView(tasks, 0);
            }         
        }

        //关闭任务界面
        private void HandleTaskListCloseMsg(GUIMsg a)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.TASK_LIST_FRAME, false);
            App.Sound.Play(AudioResources.bubble);
        }

        private void HandleTaskDetailMsg(GUIMsg msg)
        {
            // Ignores clicks while a completion or link request is pending, so one click cannot
            // send a second completion request.
            if (isRequesting)
                return;

            TaskDetailMsg taskMsg = msg as TaskDetailMsg;
            curTask = taskMsg.taskInfo;
            // Status 1 marks a task ready to complete. The achievement request sends taskId while
            // the daily request sends taskGid; both store the gid in TaskCompleteFrame first so
            // its popup can show it.
            if (curTask.taskType == 1 && curTask.Task.status == 1)
            {
                TaskCompleteFrame.Instance.taskGid = curTask.Task.taskGid;
                HttpMsgSender.Http_Building_Sender.CompleteTaskRequest(curTask.Task.taskId);
                isRequesting = true;
            }
            if (curTask.taskType == 2 && curTask.DailyTask.status == 1)
            {
                TaskCompleteFrame.Instance.taskGid = curTask.DailyTask.taskGid;
                HttpMsgSender.Http_Building_Sender.CompleteDailyTaskRequest(curTask.DailyTask.taskGid);
                isRequesting = true;
            }
        }
    }
}
