/*
 * Holds the player's main and daily task data in dictionaries keyed by long ids, plus a stack for
 * each kind of task view. Clear empties all four collections together, so they are reset as one.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using UnityEngine;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Wraps either a main task or a daily task; State starts at -1 until it is set.
    /// </summary>
    public class TaskInfo
    {
        public PBViewUserTask Task;
        public PBViewUserDailyTask DailyTask;
        public int State = -1;
        // 1 for a main task (Task), 2 for a daily task (DailyTask).
        public int taskType;
    }

    public class DataSysTaskList : DataSys
    {

        public DataSysTaskList(int sysType)
            : base(sysType)
        {

        }
        public Dictionary<long, TaskInfo> Tasks = new Dictionary<long, TaskInfo>();
        public Dictionary<long, TaskInfo> DailyTasks = new Dictionary<long, TaskInfo>();
        public Stack<PBViewUserTask> TaskStack = new Stack<PBViewUserTask>();
        public Stack<PBViewUserDailyTask> DailyTaskStack = new Stack<PBViewUserDailyTask>();
        public void Init()
        {

        }
        /// <summary>
        /// Empties both dictionaries and both stacks; nothing is rebuilt here.
        /// </summary>
        public void Clear()
        {
            Tasks.Clear();
            DailyTasks.Clear();
            TaskStack.Clear();
            DailyTaskStack.Clear();
        }
    }
}
