/*
 * Drives the startup bundle download. Enter prepares the configuration, GUI, data and HTTP
 * systems, shows the download frame and sends a version check. StartDownload loads the basic and
 * priority server checksums and queues every bundle the checksum manager reports as needed on the
 * shared DownloadBehaviour, treating those at or below BundlePriority.High as required. Each
 * required download adds its URL file name to a set. Once the set size reaches the required count,
 * Update waits a short lag and calls BundleLoadOver, which builds the global UI and hands off to
 * LOGIN by way of LOADING. With no required bundles, BundleLoadOver runs at once inside
 * StartDownload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic;
using LittleEmpire2.GameLogic.DataSystem;
using ProtoBuf;
using System.IO;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.NetWork;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BundleDownLoadState : GameState
    {
        /// <summary>
        /// Static flag set to true by the auto-run event that BundleLoadOver sends; nothing in this
        /// class sets it back to false.
        /// </summary>
        public static bool s_IsStart = false;

        /// <summary>
        /// File names, taken from each WWW URL, of the required bundles that have arrived. Because
        /// it is a set, a repeated callback for the same name does not count twice toward
        /// m_RequiredNum.
        /// </summary>
        HashSet<string> m_DownloadedBundleNames = new HashSet<string>();
        int m_DownLoadNum = 0;
        /// <summary>
        /// Required-task count read from the downloader after queuing; zero means nothing blocks
        /// the hand-off to login.
        /// </summary>
        int m_RequiredNum = 0;

        /// <summary>
        /// Progress widget on the download frame's root object. It stays null until StartDownload
        /// finds the frame, so every use checks it first.
        /// </summary>
        BundleDownloadFrameWapper m_FrameWapper = null;

        /// <summary>
        /// Seconds accumulated in Update after m_IsFinish is set. BundleLoadOver fires once this
        /// passes 0.01, which moves the hand-off out of the download callback and into Update.
        /// </summary>
        float m_TimeLag = 0.0f;

        private bool m_IsFinish = false;
        /// <summary>
        /// Gates Update: nothing happens there until StartDownload has run.
        /// </summary>
        private bool m_IsEnter = false;

        private static AutoRunEvent.HandlerDelegate m_AutoRunHandler;

        public BundleDownLoadState(int nID)
            : base(nID)
        {
        }
        /// <summary>
        /// Order matters: GamePrepare registers the GUI frames, data systems and message handlers
        /// before the download frame is activated and before the version check goes out. Enter does
        /// not start downloading; StartDownload is a separate public entry.
        /// </summary>
        public override void Enter(GameStateParam Param)
        {
            Logger.Log("BundleDownLoad State Begin...");

            GamePrepare();
            ////禁止屏幕操作
            App.CurGame.LogicSceneMgr.SetOpMgr(null);
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.BUNDLE_DOWNLOAD_FRAME);

            // initialize sdk
            ChannelDockingManager.Instance.InitChannelSDK();

            Http_Login_Sender.SendPBCheckVersionMessage();
        }

        #region charts

        /// <summary>
        /// 游戏预加载准备
        /// </summary>
        private void GamePrepare()
        {
            // init multilanguage
            App.Multilanguage.InitMultiConf();
            // xml 
            App.CurGame.UserNameMgr.InitXMLConfig();
            // guiframe
            UI.GuiAssetRegister.RegisterGuiFrameCommonAssetes();
            // register guiframe
            UI.GUIFrameFact.BuildUndeadGUI();

            UI.GUIFrameFact.BuildBundleGUI();
            // dataSystem
            DataSysFact.Build(App.CurGame.DataSysMgr);
            // httpSystem
            HttpMsgFact.Build(App.Http.MsgMgr);
        }

        public void StartDownload()
        {
            m_IsEnter = true;
            m_IsFinish = false;
            // Reset so that the post-finish lag in Update is measured from this run.
            m_TimeLag = 0;

            // Runs before the frame lookup below, so if nothing is required, BundleLoadOver has
            // already run when the frame's base-checksum step starts.
            LoadChecksumAndStartDownloadedIfNecessary();

            // If the frame is not found, m_FrameWapper keeps its previous value, which is null
            // unless an earlier run set it, and Update then shows no progress.
            BundleDownloadFrame frame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BUNDLE_DOWNLOAD_FRAME) as BundleDownloadFrame;
            if (frame != null)
            {
                m_FrameWapper = frame.rootObject.GetComponent<BundleDownloadFrameWapper>();
                m_FrameWapper.StartDownloadBaseCheckSum();
            }
        }
        public override void Update()
        {
            if (!m_IsEnter)
            {
                return;
            }
            // Finish path: accumulate elapsed time, and once it exceeds 0.01 seconds clear the
            // flag before calling BundleLoadOver, so that call happens once per finish.
            if (m_IsFinish)
            {
                m_TimeLag += UnityEngine.Time.deltaTime;
                if (m_TimeLag > 0.01f)
                {
                    m_IsFinish = false;
                    BundleLoadOver();
                }
            }
            else if (m_FrameWapper != null)
            {
                // Shows the count of distinct required bundle names against the required total.
                m_FrameWapper.SetNowNum(m_DownloadedBundleNames.Count, m_RequiredNum);
            }
        }
        public override void Exit()
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BUNDLE_DOWNLOAD_FRAME, false);
        }
        #endregion



        /// <summary>
        /// Does no parsing itself; it passes the module's server checksum text to that module's
        /// BundleChecksumData through SetServerChecksumDic.
        /// </summary>
        private static void LoadChecksum(string sChecksumText, BundleCheckModule eModule)
        {
            BundleChecksumData data = App.BundleChecksum.GetChecksumData(eModule);
            data.SetServerChecksumDic(sChecksumText);
        }




        /// <summary>
        /// 加载服务器readme列表并下载必要的bundle
        /// </summary>
        void LoadChecksumAndStartDownloadedIfNecessary()
        {
            LoadChecksum(BundleChecksumMgr.s_basicText, BundleCheckModule.eBasic);
            LoadChecksum(BundleChecksumMgr.s_priorityText, BundleCheckModule.ePriority);

            List<ChecksumData> needdownloadBundles = App.BundleChecksum.ComputeNeedDownLoadBundles();

            // Cleared together with the downloader queue, so names from a previous run do not
            // count toward this one.
            m_DownloadedBundleNames.Clear();

            // The downloader is one component shared across calls (see GetDownloadBehaviour), so
            // leftover tasks are cleared before new ones are queued.
            DownloadBehaviour m_downLoader = GetDownloadBehaviour();
            m_downLoader.Clear();
            
            // Collects each required ChecksumData's ToString text followed by ten spaces, for the
            // frame's total-info display.
            StringBuilder sb = new StringBuilder();

            foreach (var v in needdownloadBundles)
            {
                // Any priority value at or below BundlePriority.High is required and reports
                // through OnRequiredBundleDownloaded. The rest are queued with both extra flags
                // false and report to OnBundleDownloaded.
                if (v.priority <= (uint)BundlePriority.High)
                {
                    sb.Append(v);
                    sb.Append("          ");
                    m_downLoader.AddTask(v, new WWWListener(OnRequiredBundleDownloaded));
                }
                else
                {
                    m_downLoader.AddTask(v, new WWWListener(OnBundleDownloaded), false, false);
                }
            }

            // The count is asked of the downloader after queuing rather than tallied in the loop,
            // and it is what OnRequiredBundleDownloaded compares the name set against.
            m_RequiredNum = m_downLoader.GetRequiredTasksCount((uint)BundlePriority.High);
            if (m_RequiredNum == 0)
            {
                BundleLoadOver();
            }
            else
            {
                // Looked up directly because m_FrameWapper has not been assigned yet at this point
                // in StartDownload. The cast result is used unchecked, so the frame must be
                // registered as a BundleDownloadFrame here.
                BundleDownloadFrame bundleDownloadFrame = App.CurGame.GUIFrameMgr.GetFrame( GUIFrameID.BUNDLE_DOWNLOAD_FRAME ) as BundleDownloadFrame;

                bundleDownloadFrame.CallWapperFunction( "SetTotal" , m_RequiredNum );

                Logger.Log("Start download new bundles, bunlde number: " + m_RequiredNum);
                bundleDownloadFrame.rootObject.GetComponent<BundleDownloadFrameWapper>().SetTotalInfo(sb.ToString());
            }
        }

        /// <summary>
        /// Example: with m_RequiredNum 3, callbacks for a.bundle, b.bundle, a.bundle and c.bundle
        /// give set sizes 1, 2, 2 and 3, and only the last sets m_IsFinish. The actual hand-off to
        /// login happens later in Update, not here.
        /// </summary>
        void OnRequiredBundleDownloaded(UnityEngine.WWW www)
        {
            // add bundle
            string name = System.IO.Path.GetFileName(www.url);
            Logger.Log( "Download required bundle : " + name );

            m_DownloadedBundleNames.Add( name );

            // A zero required count finishes on the first callback that arrives.
            if (m_RequiredNum == 0)
            {
                m_IsFinish = true;
            }
            else if (m_RequiredNum == m_DownloadedBundleNames.Count)
            {
                m_IsFinish = true;
            }
            if (m_FrameWapper != null)
            {
                m_FrameWapper.SetNowNum(m_DownloadedBundleNames.Count, m_RequiredNum);
                if (m_IsFinish)
                {
                    m_FrameWapper.BundleDownloadFinish();
                }
            }
        }

        /// <summary>
        /// Non-required bundles are only passed to the checksum manager through AddLocalBundles;
        /// they affect neither progress nor finishing.
        /// </summary>
        void OnBundleDownloaded(UnityEngine.WWW www)
        {
            // add bundle
            Logger.LogGreen("load bundle : " + www.url);
            App.BundleChecksum.AddLocalBundles(www);
        }

        /// <summary>
        /// 下载完成后的回调
        /// </summary>
        public void BundleLoadOver()
        {
            // Reached either directly from StartDownload when nothing is required, or from Update
            // after the post-finish lag.
            TalkingDataAppCpaSender.Init();

            GUIFrameFact.BuildGlobalUI();

            App.CurGame.GUIFrameMgr.InitAssetBarUI();

            // 不允许系统自动锁屏

            UnityEngine.Screen.sleepTimeout = (int)UnityEngine.SleepTimeout.NeverSleep;

            // 登录界面

            DataSysLocalAccount localAccountData = App.CurGame.DataSysMgr.GetDataSys(DataSysID.LocalAccount) as DataSysLocalAccount;

            localAccountData.TryInitLocalConfig();

            // LOGIN is pushed as the waiting state before the switch, so LOADING, given the scene
            // name "Login", has LOGIN to move to after loading.
            App.CurGame.GameStateMgr.PushWaitingState(GameStateID.LOGIN, new LoginStateParam());
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, new LoadingStateParam("Login"));


            // Created once and kept in a static field, so every later call reuses the same
            // delegate.
            if (null == m_AutoRunHandler)
            {
                m_AutoRunHandler = delegate()
                {
                    s_IsStart = true;
                };
            }

            AutoRunEvent ae = new AutoRunEvent(m_AutoRunHandler);
            // The event carries a Duration of 2, and its handler only sets s_IsStart.
            ae.Duration = 2;
            App.CurGame.EventMgr.SendEvent( ae );
        }

        /// <summary>
        /// Returns the DownloadBehaviour on the GameApp object, adding it on first use; every later
        /// call gets that same component.
        /// </summary>
        public static DownloadBehaviour GetDownloadBehaviour()
        {
            DownloadBehaviour downloader = GameApp.GetInstance().gameObject.GetComponent<DownloadBehaviour>();
            if (downloader == null)
            {
                downloader = GameApp.GetInstance().gameObject.AddComponent<DownloadBehaviour>();
            }

            return downloader;
        }
    }
}
