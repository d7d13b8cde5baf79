/*
 * Owns every subsystem manager and runs them as a group. Start builds the state and scene
 * managers, starts the others in a fixed order and then enters the first game state. Update and
 * LateUpdate tick the managers each frame, and ShutDown tears them down. Most managers are created
 * with the Game object. GameStateMgr and LogicSceneMgr exist only after Start, so their properties
 * return null before then. Other code reaches the managers through App.CurGame, as
 * GlobalTypeExtension and Effect do.
 */
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.NewbieGuideManager;
using LittleEmpire2.GameLogic.UserName;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.Camera;

namespace LittleEmpire2.GameLogic
{
    /// <summary>
    /// Game Manager
    /// </summary>
    public class Game
    {
        /// <summary>
        /// Stays null until Start runs, which is why ShutDown checks it before use.
        /// </summary>
        private GameStateMgr m_GameStateMgr;
        private LogicSceneMgr m_LogicSceneMgr;
        public bool IsReady;
        // Read by the 90 s sync (DataSysNet), which waits while either is set.
        public bool IsCampaignMode;
        public bool bPurchasing;
        public bool NeedShowCg;
        private GUIFrameMgr m_GUIFrameMgr = new GUIFrameMgr();
        private DataSysMgr m_DataSysMgr = new DataSysMgr();
        private EventMgr m_EventMgr = new EventMgr();
        private ConfigureMgr m_ConfigureMgr = new ConfigureMgr();
        private NewbieGuideMgr m_NewbieGuideMgr = new NewbieGuideMgr();
        /// <summary>
        /// Gets no Start or Shutdown call here; it is only ticked in Update.
        /// </summary>
        private EffectMgr m_EffectMgr = new EffectMgr();
        private UserNameMgr m_UserNameMgr = new UserNameMgr();

        /// <summary>
        /// Uses Init and Shutdown rather than Start, and is not ticked in Update.
        /// </summary>
        private IndicatorMgr m_IndicatorMgr = new IndicatorMgr();

        public LogicSceneMgr LogicSceneMgr
        {
            get { return m_LogicSceneMgr; }
        }

        public GameStateMgr GameStateMgr
        {
            get { return m_GameStateMgr; }
        }

        public GUIFrameMgr GUIFrameMgr
        {
            get { return m_GUIFrameMgr; }
        }

        public DataSysMgr DataSysMgr
        {
            get { return m_DataSysMgr; }
        }

        public EventMgr EventMgr
        {
            get { return m_EventMgr; }
        }

        /// <summary>
        /// Unlike the other managers, this one has a setter. Replacing it changes which config
        /// tables every App.CurGame.ConfigManager lookup reads from.
        /// </summary>
        public ConfigureMgr ConfigManager
        {
            get { return m_ConfigureMgr; }
            set { m_ConfigureMgr = value; }
        }

        public NewbieGuideMgr NewbieGuideManager
        {
            get { return m_NewbieGuideMgr; }
        }

        public EffectMgr EffectMgr
        {
            get { return m_EffectMgr; }
        }
        
        public UserNameMgr UserNameMgr
        {
            get { return m_UserNameMgr; }
        }

        public IndicatorMgr IndicatorManager
        {
            get { return m_IndicatorMgr; }
        }
	
	    /// <summary>
	    /// InitState comes last, so the first state switch happens only after the state, scene,
	    /// GUI, data, config and indicator managers have all started. EventMgr, NewbieGuideMgr,
	    /// EffectMgr and UserNameMgr are not started here.
	    /// </summary>
	    public void Start()
        {
            Logger.Log("Game Start...");

            m_GameStateMgr = new GameStateMgr();
            m_GameStateMgr.Start();

            m_LogicSceneMgr = new LogicSceneMgr();
            m_LogicSceneMgr.Start();

            m_GUIFrameMgr.Start();

            m_DataSysMgr.Start();

            m_ConfigureMgr.Start();

            m_IndicatorMgr.Init();

            // Init state
            InitState();
        }

        /// <summary>
        /// Every manager is ticked once per frame in this fixed order, except UserNameMgr and
        /// IndicatorMgr, which are never ticked here.
        /// </summary>
        public void Update()
        {
            m_GUIFrameMgr.Update();
            m_GameStateMgr.Update();
            // Effects queued for removal since the last frame are destroyed during this call.
            m_EffectMgr.Update();
            m_LogicSceneMgr.Update();
            m_DataSysMgr.Update();
            m_EventMgr.Update();
            m_ConfigureMgr.Update();
            m_NewbieGuideMgr.Update();
        }

        public void LateUpdate()
        {
            m_LogicSceneMgr.LateUpdate();
        }

        public void OnGUI()
        {
            m_GameStateMgr.OnGUI();
        }

        /// <summary>
        /// Shut down
        /// </summary>
        public void ShutDown()
        {
            // Every manager is null-checked, so ShutDown can run even when Start never created the
            // state and scene managers.
            if (m_IndicatorMgr != null)
                m_IndicatorMgr.Shutdown();
            if (m_GameStateMgr != null)
                m_GameStateMgr.ShutDown();
            if (m_LogicSceneMgr != null)
                m_LogicSceneMgr.ShutDown();
            if (m_GUIFrameMgr != null)
                m_GUIFrameMgr.Shutdown();
            if (m_EventMgr != null)
                m_EventMgr.Shutdown();
            if (m_DataSysMgr != null)
                m_DataSysMgr.Shutdown();
            if (m_ConfigureMgr != null)
                m_ConfigureMgr.Shutdown();
            if (m_NewbieGuideMgr != null)
                m_NewbieGuideMgr.Shutdown();
        }

        /// <summary>
        /// Init game state steps
        /// </summary>
        private void InitState()
        {
            // The factory registers the game states on the manager before the first switch, and
            // BUNDLE_DOWNLOAD is the state the game opens in.
            GameStateFactory.Build(m_GameStateMgr);
            m_GameStateMgr.SwitchTo(GameStateID.BUNDLE_DOWNLOAD, new BundleDownLoadStateParam());
        }

        /// <summary>
        /// 返回登录界面
        /// </summary>
        public void OnBackToLogin()
        {
            // 关闭新手引导
            m_NewbieGuideMgr.Shutdown();

            //重置UserDataSys
            DataSysUser dataSysmgr = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
            dataSysmgr.CampResetNotFinished = -1;
            dataSysmgr.IsHaveBuild = false;

            //重置相机
            var normalCamAI = App.CurGame.LogicSceneMgr.GameCamera.GetCameraAI(CamAID.PATH) as NormalCamAI;
            // The camera AI is looked up with an as-cast, so a missing or differently typed AI is
            // skipped.
            if (normalCamAI != null) normalCamAI.NeedJumpAfterInit = true;

            //重置friendlySys，清理好友数据
            DataSysFriends myFriend = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
            myFriend.Clear();
        }
    }
}
