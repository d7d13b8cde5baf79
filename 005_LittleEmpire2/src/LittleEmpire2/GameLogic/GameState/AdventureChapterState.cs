/*
 * Game state for the adventure chapter map. On entry it binds the scene's main camera and installs
 * the chapter operation manager. It also starts the city music and, depending on the entry
 * parameter, may focus a chapter and open its level info frame. It then points the camera at an
 * island and shows the main UI. It tracks Normal or Elite mode and keeps the last island for each
 * mode in static fields, so these survive leaving and re-entering the state. While active it
 * listens for two indicator events, registered at the end of Enter and removed in Exit using the
 * same methods.
 */
using LittleEmpire2.GameLogic.Adventure;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using LittleEmpire2.GameLogic.Operation;
using UnityEngine;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.GameEvent;

namespace LittleEmpire2.GameLogic.GameState
{
    public class AdventureChapterState : GameState
    {
        public enum AdventureMode
        {
            Normal,
            Elite
        };

        /// <summary>
        /// Last island for Normal mode, shared by all instances; SwitchMode uses it when switching
        /// to Normal and falls back to island 0 while it is null.
        /// </summary>
        public static int? LastIslandIndex0
        {
            get { return _lastIslandIndex0; }
            set { _lastIslandIndex0 = value; }
        }
        static int? _lastIslandIndex0;

        /// <summary>
        /// Same as LastIslandIndex0, but for Elite mode.
        /// </summary>
        public static int? LastIslandIndex1
        {
            get { return _lastIslandIndex1; }
            set { _lastIslandIndex1 = value; }
        }
        static int? _lastIslandIndex1;
        
        /// <summary>
        /// Set by Enter only when it computes LastIslandIndex0 on that entry; otherwise it stays
        /// null. Either way it is passed into the camera parameter.
        /// </summary>
        public int? CurrentIslandIndex
        {
            get { return _currentIslandIndex; }
            private set { _currentIslandIndex = value; }
        }
        int? _currentIslandIndex;

        public AdventureMode Mode
        {
            get { return _mode; }
            private set { _mode = value; }
        }
        AdventureMode _mode;

        public AdventureChapterState(int id)
            :base(id)
        {
            Mode = AdventureMode.Normal;
        }

        public override void Enter(GameStateParam param)
        {
            var camObj = GameObject.Find("Main Camera");
            UnityEngine.Camera cam = camObj.GetComponent<UnityEngine.Camera>();
            // Requires a scene object named Main Camera; its Camera component becomes the game
            // camera.
            App.CurGame.LogicSceneMgr.GameCamera.camera = cam;

            var operationMgr = new AdventureChapterOperationMgr();
            App.CurGame.LogicSceneMgr.SetOpMgr(operationMgr);

            App.Sound.PlayBkMusic(MusicResources.city);

            var param2 = param as AdventureChapterStateParam;
            bool needNormalCam = false;
            bool activeChapterAtStart = false;
            CurrentIslandIndex = null;
            int chapterID = 0;
            #region Active Level

            // With no parameter, or with a level ID of 0 or less, no chapter is focused. Without a
            // parameter the mode also stays as it was.
            if (param2 != null)
            {
                SwitchMode(param2.m_mode);
                var levelID = param2.m_nChapterId;
                var activeLevelButton = param2.m_nLastPasssedId;
                var needactiveLevelButton = param2.m_ClearTempReward;
                if (levelID > 0)
                {
                    var levelConfig = App.CurGame.ConfigManager.InstanceConfig.GetInstanceLevelConfig(levelID);
                    if (levelConfig != null)
                    {
                        Logger.Log(string.Format("Active Instance: " + levelConfig.InstanceId));
                        needNormalCam = false;
                        activeChapterAtStart = true;
                        // The chapter to focus is the level's instance, not the level ID itself.
                        chapterID = levelConfig.InstanceId;
                        // The level info frame opens only when m_ClearTempReward is set, with
                        // m_nLastPasssedId preselected as its default difficulty.
                        if (needactiveLevelButton)
                        {
                            var advLevelInfoFrame = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME) as AdventureLevelInfoFrame;
                            advLevelInfoFrame.DefaultDifficulty = activeLevelButton;
                            advLevelInfoFrame.LevelConfig = levelConfig;

                            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ADVENTURE_LEVEL_INFO_FRAME);
                        }
                       
                    }
                    else
                    {
                        Logger.Log("Failed to find configuration of level ID: " + levelID);
                    }
                }
            }

            #endregion

            if (!activeChapterAtStart)
            {
                // Each mode's island is computed only while its stored value is null and is then
                // kept across entries. It is the island of the instance just before the first
                // locked one.
                if (LastIslandIndex0 == null)
                {
                    DataSysAdventure das = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure) as DataSysAdventure;
                    LastIslandIndex0 =
                        App.CurGame.ConfigManager.InstanceConfig.GetIslandIndex(das.GetFirstLockedInstanceIndex() - 1);
                    CurrentIslandIndex = LastIslandIndex0;
                }

                if (LastIslandIndex1 == null)
                {
                    DataSysAdventure das = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure) as DataSysAdventure;
                    LastIslandIndex1 = App.CurGame.ConfigManager.InstanceConfig.GetIslandIndex(das.GetFirstLockedEliteInstanceIndex() - 1);

                }
            }
            
            var camParam = new AdventureChapterCameraParam(needNormalCam, activeChapterAtStart, CurrentIslandIndex);
            // The camera AI is activated and then updated once with the same parameter, before the
            // chapter is activated below.
            App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI(CamAID.CHAPTER, camParam);
            App.CurGame.LogicSceneMgr.GameCamera.UpdateCameraAI(CamAID.CHAPTER, camParam);

            if (activeChapterAtStart)
            {
                operationMgr.ActiveChapterByID(chapterID);
            }
            AdventureLevelInfoFrameWrapper.IsEnterBattle = false;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.MAIN_UI_FRAME);

            // Task indicator
            UpdateTaskIndicator(null);
            
            UpdateHeroToBattleIndicator(null);

            // These are registered after the direct refreshes above, which pass a null event that
            // the handlers ignore. Exit removes these same methods, so they stop running once the
            // state is left.
            App.CurGame.EventMgr.RegisterHandler("UpdateAdvTaskIndicator", UpdateTaskIndicator);
            App.CurGame.EventMgr.RegisterHandler("UpdateHeroToBattleIndicator", UpdateHeroToBattleIndicator);
        }

        /// <summary>
        /// Sets the mode and switches ChapterContainer. When the chapter buttons exist, it also
        /// refreshes the buttons and the mode UI. If the current camera AI is the chapter one, it
        /// then moves the camera to the stored island for the new mode, or island 0 when none is
        /// stored.
        /// </summary>
        public void SwitchMode(AdventureMode mode)
        {
            Mode = mode;

            ChapterContainer.Instance.SwitchMode(mode);

            // ChapterModelButtons.Instance can be null while the chapter UI is not loaded yet;
            // then only the mode and container are switched.
            if (ChapterModelButtons.Instance != null)
            {
                Logger.LogGreen("Switching mode: about to refresh button UI");
                ChapterModelButtons.Instance.RefreshChapterButtonUI();

                // Requires an AdventureUI object in the scene whenever
                // ChapterModelButtons.Instance exists.
                UnityEngine.Object.FindObjectOfType<AdventureUI>().RefreshModeUI();

                var camAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as AdventureChapterCameraAI;
                if (camAI != null)
                {
                    if (mode == AdventureMode.Elite)
                    {
                        camAI.SetCameraToIsland(LastIslandIndex1 != null ? LastIslandIndex1.Value : 0);
                    }
                    else
                    {
                        camAI.SetCameraToIsland(LastIslandIndex0 != null ? LastIslandIndex0.Value : 0);
                    }
                }
            }
        }

        /// <summary>
        /// Looks up AdventureUI under the UI Root object on each call and does nothing if either is
        /// missing; the event argument is not used.
        /// </summary>
        private void UpdateTaskIndicator(GameEvent.Event e)
        {
            var uiRoot = GameObject.Find("UI Root");
            if (uiRoot != null)
            {
                var au = uiRoot.GetComponentInChildren<AdventureUI>();
                if (au != null)
                {
                    au.RefreshTaskIndicator(); // normal task change
                    au.RefreshDailyTaskIndicator(); //daily task change
                }
            }
        }

        private void UpdateHeroToBattleIndicator(GameEvent.Event e)
        {
            var uiRoot = GameObject.Find("UI Root");
            if (uiRoot != null)
            {
                var au = uiRoot.GetComponentInChildren<AdventureUI>();
                if (au != null)
                {
                    au.RefreshHeroToBattleIndicator();
                }
            }
        }

        /// <summary>
        /// The indicator handlers are unregistered before the frames close, so later events no
        /// longer reach this state and are dropped if no other handler remains.
        /// </summary>
        public override void Exit()
        {
            base.Exit();

            App.CurGame.EventMgr.UnRegisterHandler("UpdateAdvTaskIndicator", UpdateTaskIndicator);
            App.CurGame.EventMgr.UnRegisterHandler("UpdateHeroToBattleIndicator", UpdateHeroToBattleIndicator);
            App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.MAIN_UI_FRAME, false);
            App.CurGame.GUIFrameMgr.CloseAllActiveFrm();
        }
    }
}
