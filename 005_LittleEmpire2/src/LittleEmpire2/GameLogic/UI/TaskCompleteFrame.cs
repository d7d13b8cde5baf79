/*
 * Shows the reward popup for a finished task. TaskListFrame stores the task's gid in taskGid
 * before sending the completion request, and Active plays the reward sound and passes taskGid to
 * the view's SetTaskCompleteDesc. When a newbie guide step points at Panel/Grid/item0, opening
 * this frame advances the guide. Its OK button closes the frame, shows a pending player upgrade,
 * and reloads the daily tab of the task list if that list is open.
 */
using UnityEngine;
using System;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using DataSystem = LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class TaskCompleteFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed frame;
        /// TaskListFrame writes taskGid through it.
        /// </summary>
        public static TaskCompleteFrame Instance = null;

        public Int32 taskGid;
        public TaskCompleteFrame(int index)
            : base(index)
        {
            TaskCompleteFrame.Instance = this;
            isHaveUISound = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("TaskCompleteOkMsg".StringToHash(), HandleTaskCompleteOkMsg);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler("TaskCompleteOkMsg".StringToHash(), HandleTaskCompleteOkMsg);
        }

        public override void Active()
        {
            base.Active();
            App.Sound.Play(AudioResources.reward);
            Refresh();

            //如果教程打开了任务完成界面就关闭
            if (App.CurGame.NewbieGuideManager.CurrentGuide != null && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "Panel/Grid/item0")
            {
                App.CurGame.NewbieGuideManager.NextStep();
            }
        }

        //关闭按钮事件
        private void HandleTaskCompleteOkMsg(GUIMsg a)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.TASK_COMPLETE_FRAME, false);
            // A level-up held back by PlayerUpgradeFrame is shown only after this popup closes,
            // and its flag is cleared so it shows once.
            if (PlayerUpgradeFrame.Instance.GetShowUpgradeFlag())
            {
                PlayerUpgradeFrame.Instance.InitUI();
                PlayerUpgradeFrame.Instance.SetShowUpgradeFlag(false);
            }
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.TASK_LIST_FRAME) && TaskListFrame.Instance.tabIndex == (int)TaskTabType.Daily)
                TaskListFrame.Instance.Refresh(TaskListFrame.Instance.tabIndex);
        }

        public void Refresh()
        {
            CallWapperFunction("SetTaskCompleteDesc", taskGid);
        }
    }
}
