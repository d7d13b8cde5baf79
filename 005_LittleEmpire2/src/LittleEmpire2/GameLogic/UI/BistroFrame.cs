/*
 * Drives the tavern recruit screen. Activation hides the main UI, re-syncs recruit cooldowns to
 * server time and starts the wrapper countdown. It also subscribes to user data changes and,
 * unless the screen was opened from the bistro tab, saves the camera pose and swings the camera to
 * the tavern building with input blocked. Each recruit handler sets the static flags
 * LastSelectedType, IsRechargeHero and IsBigRecruit before sending its recruit request. Closing
 * stops the countdown, lerps the camera back, restores the main UI and recomputes the tavern
 * building indicator.
 */
using LittleEmpire2.GameLogic;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.GameEvent;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using UnityEngine;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.UI
{
    class BistroFrame : GUIFrame
    {
        public BistroFrame(int nWrapperID) : base(nWrapperID)
        {
            Instance = this;
            m_bHighlightMenu = true;
            m_bBottomMenu = false;
            useResBarType = ENeedResBarType.eNotNeed;
            s_forceFactionTagExist = false;
        }

        public static BistroFrame Instance;

        /// <summary>
        /// 0 after a small recruit, 1 after a middle or big recruit.
        /// </summary>
        public static int LastSelectedType = 0;
        public static  bool IsRechargeHero = false;
        public static  bool IsBigRecruit = false;
        /// <summary>
        /// When true, Active leaves the camera where it is. The close handler resets it to false.
        /// </summary>
        public static bool IsFromBistroTab = false;
        // Set when the lottery screen drops its building camera.
        public static bool CameraIsDirty = false;

        /// <summary>
        /// Saved by SetCameraPosition and restored on close. If the camera move was skipped, they
        /// keep whatever values they held before.
        /// </summary>
        public Vector3 OldPosition;
        public Quaternion OldRotation;

        public Vector3 NewPosition;
        public Quaternion NewRotation;

        /// <summary>
        /// Besides the hashed GUI messages, this subscribes to a game event by its plain string
        /// name; UnRegisterHandlers must remove the same pair.
        /// </summary>
        override internal void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler("SamllRecruit".StringToHash(), HandleSamllRecruit);
            msgMgr.RegisterHandler("MiddleRecruit".StringToHash(), HandleMiddleRecruit);
            msgMgr.RegisterHandler("BigRecruit".StringToHash(), HandleBigRecruit);
            msgMgr.RegisterHandler("CloseHeroRecruit".StringToHash(), HandleCloseHeroRecruit);
            msgMgr.RegisterHandler("HeroRecharge".StringToHash(), HandleHeroRecharge);
            msgMgr.RegisterHandler("PreviewRecruit".StringToHash(), HandlePreviewRecruit);
            App.CurGame.EventMgr.RegisterHandler("UpdateTimeDataFromServer",HandleUpdateTimeDataFromServer);
        }

        override internal void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler("SamllRecruit".StringToHash(), HandleSamllRecruit);
            msgMgr.UnRegisterHandler("MiddleRecruit".StringToHash(), HandleMiddleRecruit);
            msgMgr.UnRegisterHandler("BigRecruit".StringToHash(), HandleBigRecruit);
            msgMgr.UnRegisterHandler("CloseHeroRecruit".StringToHash(), HandleCloseHeroRecruit);
            msgMgr.UnRegisterHandler("HeroRecharge".StringToHash(), HandleHeroRecharge);
            msgMgr.UnRegisterHandler("PreviewRecruit".StringToHash(), HandlePreviewRecruit);
            App.CurGame.EventMgr.UnRegisterHandler("UpdateTimeDataFromServer", HandleUpdateTimeDataFromServer);
        }

        public override void Active()
        {
            base.Active();
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.MAIN_UI_FRAME, false);

            // Cooldowns are synced before StartCounting so that the countdown starts from current
            // values.
            DataSysHeroRecruit.UpdateHeroRecruitCDTimesDependOnServerSyncTime();

            CallWapperFunction("StartCounting", null);

            DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(
               DataSysID.User);
            // Paired with the removal in DeActive. A second Active without a DeActive in between
            // would subscribe twice.
            userData.Change += OnUserDataChange;

            if(!IsFromBistroTab) {
                SetCameraPosition();
            }

            // Camera input stays blocked while the frame is open; DeActive lifts the block.
            if (App.CurGame.LogicSceneMgr.GameCamera.m_AI is NormalCamAI)
            {
                (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).GameCamera.InputBlock = true;
            }
        }

        public override void DeActive()
        {
            base.DeActive();

            DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(
               DataSysID.User);
            userData.Change -= OnUserDataChange;

            // The Change subscription has already been removed at this point, so an early return
            // only skips the input unblock.
            if (App.CurGame.LogicSceneMgr.GameCamera == null)
            {
                return;
            }

            if (App.CurGame.LogicSceneMgr.GameCamera.m_AI is NormalCamAI)
            {
                (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).GameCamera.InputBlock = false;
            }
        }

        private void OnUserDataChange(DataSysUser data)
        {
            // Refreshes only while the frame's root object is visible.
            if(rootObject.activeSelf)
            {
                UpdateResourceUIValue();
            }
        }

        public void UpdateResourceUIValue()
        {
            if(null != rootObject && rootObject.activeSelf)
            {
                CallWapperFunction("UpdateResourceUIValue", null);
            }
        }

        private void HandleSamllRecruit(GUIMsg msg)
        {
            LastSelectedType = 0;

            PBTavernConf tavernConf = App.CurGame.ConfigManager.GetTavernConf(0);

            // Counts as a recharge recruit when the custom draw's cooldown is running or today's
            // custom draw limit is reached.
            IsRechargeHero = DataSysHeroRecruit.RemainNextGetRewardCustomTime > 0 ||
                             DataSysHeroRecruit.ConsumeTimesCustom >= tavernConf.maxDailyCount ||
                             false;

            // A small recruit is never a big recruit.
            IsBigRecruit = false;

            // The flags are set before the request so they already hold this choice when it is
            // sent.
            Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
        }

        private void HandleMiddleRecruit(GUIMsg msg)
        {
            // Middle recruit uses tavern config 1 and checks the elite draw's cooldown and count.
            LastSelectedType = 1;
            PBTavernConf tavernConf = App.CurGame.ConfigManager.GetTavernConf(1);

            IsRechargeHero = DataSysHeroRecruit.RemainNextGetRewardElitTime > 0 ||
                             DataSysHeroRecruit.ConsumeTimesElit >= tavernConf.maxDailyCount ||
                             false;

            IsBigRecruit = false;

            Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
        }

        /// <summary>
        /// A big recruit shares type 1 with the middle recruit but skips the cooldown checks and
        /// always counts as a recharge.
        /// </summary>
        private void HandleBigRecruit(GUIMsg msg)
        {
            LastSelectedType = 1;
            IsRechargeHero = true;
            IsBigRecruit = true;
            Http_HeroManagemnet_Sender.SendHeroRecruitRequest();
        }

        /// <summary>
        /// The target pose is offset from the tavern building by x−2, y+6, z+8, pitched 30° and
        /// turned to −180°. For example, a building at (10, 0, 20) gives a target of (8, 6, 28).
        /// The camera starts 3 units higher, at (8, 9, 28), and lerps down over 0.5. Auto-move
        /// detection is turned off here and turned back on only by the close handler's lerp
        /// callback.
        /// </summary>
        private void SetCameraPosition()
        {
            LogicObj tavernObj = App.CurGame.LogicSceneMgr.GetFirstBuildingByType(10000006);
            if (App.CurGame.LogicSceneMgr.GameCamera.m_AI is NormalCamAI &&(App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).GameCamera != null
                        && null != ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera)
            {
                    OldPosition = ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera.transform.position;
                    OldRotation = ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera.transform.rotation;

                    NewPosition = new Vector3(tavernObj.GameObj.transform.position.x - 2f,
                        tavernObj.GameObj.transform.position.y + 6,
                        tavernObj.GameObj.transform.position.z + 8f);

                    ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera.transform.position = NewPosition + new Vector3(0, 3f, 0);
                
                    NewRotation = Quaternion.Euler(new Vector3(30.0f, -180, 0.0f));

                    ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera.transform.rotation = NewRotation;
                    (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).m_autoMoveDetectFlag = false;
                    (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).CustomLerpTo(NewPosition, NewRotation, 0.5f, delegate()
                    {
                        Logger.Log("Camera done custom lerping.");
                    });
            }
        }

        private void HandleCloseHeroRecruit(GUIMsg msg)
        {
            // The countdown is stopped before the frame is deactivated.
            CallWapperFunction("StopCounting", null);

            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BISTRO_FRAME, false);
            
            if (App.CurGame.LogicSceneMgr.GameCamera.m_AI is NormalCamAI &&
                       (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).GameCamera != null
                        && null != ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera)
            {
               
                // Mirrors the entry move: the camera is placed 3 units below the saved position
                // and lerps up to it over 0.3. Auto-move detection comes back only when that lerp
                // ends.
                Vector3 OldPosition = this.OldPosition;
                ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera.transform.position = OldPosition + new Vector3(0, -3f, 0);
                ((NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI).GameCamera.camera.transform.rotation = this.OldRotation;

                (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).CustomLerpTo(this.OldPosition, this.OldRotation, 0.3f, delegate()
                {
                    Logger.Log("Camera done custom lerping.");
                    (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).m_autoMoveDetectFlag = true;
                });
            }

            // The main UI returns here because Active hid it.
            App.CurGame.GUIFrameMgr.Active(((int)GUIFrameID.MAIN_UI_FRAME));
            IsFromBistroTab = false;
            DataSysUser userData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(
               DataSysID.User);
            // The tavern marker is highlighted from promptLevel on, when a recruit is likely
            // available, using the same cooldown checks as the recruit handlers.
            bool highlight = userData.MainUser.level >= App.CurGame.ConfigManager.PbConf.globalConf.promptLevel &&
                (DataSysHeroRecruit.RemainNextGetRewardCustomTime  <= 0 &&
                DataSysHeroRecruit.ConsumeTimesCustom < App.CurGame.ConfigManager.GetTavernConf(0).maxDailyCount ||
                !(DataSysHeroRecruit.RemainNextGetRewardElitTime > 0));

            // Because && binds tighter than ||, the condition reads: level check AND ((custom draw
            // ready with uses left) OR elite cooldown over). For example, a user at promptLevel
            // with the custom draw on cooldown but the elite draw ready gets the highlight.
            App.CurGame.EventMgr.SendEvent(new ShowBuildingIndicatorByTypeEvent(10000006,
                highlight, 0));
        }

        private void HandleHeroRecharge(GUIMsg msg)
        { }

        private void HandlePreviewRecruit(GUIMsg msg)
        {
            // Opens the preview on top of this frame without closing it.
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.RECURIT_PREVIEW_FRAME);   
        }

        /// <summary>
        /// Only acts while the frame is active. It re-syncs cooldowns and restarts the countdown so
        /// the display follows the new server time.
        /// </summary>
        public void HandleUpdateTimeDataFromServer(LittleEmpire2.GameLogic.GameEvent.Event e)
        {
            if (isActived)
            {
                DataSysHeroRecruit.UpdateHeroRecruitCDTimesDependOnServerSyncTime();
                CallWapperFunction("StartCounting", null);
            }
        }
    }
}
