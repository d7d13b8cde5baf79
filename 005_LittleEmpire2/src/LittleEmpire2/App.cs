/*
 * Holds one static App that owns the game's managers and exposes them through static properties
 * that read the current instance. Create stores the instance and root object. Start builds the
 * game, input manager and clock and starts the other managers, and Update, LateUpdate and OnGUI
 * forward each frame to them. ShutDown stops whatever exists, and ReStart chains ShutDown and
 * Start. A restart replaces the game, input manager and clock with new objects but restarts the
 * same sound, resource, network, HTTP and checksum managers. The level and multilanguage managers
 * are created with App but are neither started nor shut down here.
 */
using LittleEmpire2.GameLogic;
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.Base.Multilanguage;

namespace LittleEmpire2
{
    public class App
    {
        static App instance = null;
        GameObject root = null;
        /// <summary>
        /// These three stay null from Create until Start, so Update must not run before Start.
        /// </summary>
        LittleEmpire2.GameLogic.Game game = null;
        InputMgr inputMgr = null;//输入管理器
        Clock clock = null;//时钟
        SoundMgr soundMgr = new SoundMgr();//声音管理器
        ResourceMgr resourceMgr = new ResourceMgr();
        LevelMgr levelMgr = new LevelMgr();//场景地图管理

        NetMgr netMgr = new NetMgr();//服务器连接管理器
        HttpMgr httpMgr = new HttpMgr();
        BundleChecksumMgr bundleChecksumMgr = new BundleChecksumMgr();

        MultilanguageMgr multilanguageMgr = new MultilanguageMgr();

        // Set from the player's data: the server has no name for the player yet.
        public bool NeedSetName;

        // While unset, the city's path graph is scanned once its buildings are placed.
        public bool IsLoadGameDataFinished;

        /// <summary>
        /// Every static accessor dereferences instance, so calling one before Create or after
        /// Destroy throws a NullReferenceException.
        /// </summary>
        public static App Instance
        {
            get { return App.instance; }
        }

        public static LittleEmpire2.GameLogic.Game CurGame
        {
            get
            {
                return App.instance.game;
            }
        }
        public static InputMgr Input
        {
            get
            {
                return App.instance.inputMgr as InputMgr;
            }
        }
        public static Clock GameClock
        {
            get { return App.instance.clock; }
        }
        public static SoundMgr Sound
        {
            get
            {
                return App.instance.soundMgr;
            }
        }
        public static ResourceMgr Resource
        {
            get { return App.instance.resourceMgr as ResourceMgr; }
        }
        public static LittleEmpire2.Base.ResMgr.LevelMgr Level
        {
            get { return App.instance.levelMgr as LittleEmpire2.Base.ResMgr.LevelMgr; }
        }

        public static NetMgr Net
        {
            get { return App.instance.netMgr; }
        }
        public static HttpMgr Http
        {
            get { return App.instance.httpMgr; }
        }
        public static BundleChecksumMgr BundleChecksum
        {
            get { return App.instance.bundleChecksumMgr; }
        }

        public static MultilanguageMgr Multilanguage
        {
            get { return App.instance.multilanguageMgr; }
        }

        public static GameObject Root
        {
            get
            {
                return instance.root;
            }
        }

        public static void Create(GameObject parent)
        {
            // Any previous instance is simply replaced. The new App's field initializers create
            // the sound, resource, level, network, HTTP, checksum and multilanguage managers at
            // this point.
            instance = new App();
            App.instance.root = parent;
        }
        public static void Destroy()
        {
            if (instance != null)
                instance.ShutDown();

            // The platform quit call runs even when no instance exists.
            ElnolinPlatform.quit();

            instance = null;
        }

        public void ReStart()
        {
            ShutDown();
            Start();
        }

        public void Start()
        {
            Logger.Log("App Start...");
            game = new LittleEmpire2.GameLogic.Game();
            game.Start();

            inputMgr = new InputMgr();
            inputMgr.Start();

            clock = new Clock();
            clock.Start();

            soundMgr.Start();
            resourceMgr.Start();
            netMgr.Start();
            httpMgr.Start();
            bundleChecksumMgr.Start();

            // Keeps the device screen from dimming or locking while the app runs.
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
        }

        public void Update()
        {
            clock.Update();
            inputMgr.Update();
            game.Update();
            resourceMgr.Update();
            httpMgr.Update();
        }

        public void LateUpdate()
        {
            game.LateUpdate();
        }

        public void OnGUI()
        {
            game.OnGUI();
        }

        public void ShutDown()
        {
            if (game != null)
                game.ShutDown();

            if (inputMgr != null)
                inputMgr.Shutdown();

            if (clock != null)
                clock.Shutdown();

            if (soundMgr != null)
                soundMgr.Shutdown();

            if (resourceMgr != null)
                resourceMgr.Shutdown();

            if (netMgr != null)
                netMgr.Shutdown();

            if (httpMgr != null)
                httpMgr.Shutdown();

            if (bundleChecksumMgr != null)
                bundleChecksumMgr.Shutdown();
        }
    }
}
