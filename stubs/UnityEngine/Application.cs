// Stand-in for UnityEngine.Application (the scenes' loads too), Screen, SystemInfo and Input: the player's platform, on a desktop whose one
// pointer the host moves (EngineLoop.Pointer).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class Application
    {
        // The game's folder. Settable for a host or a test.
        public static string dataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Data");
        // Where the game keeps its files and PlayerPrefs. Settable for a host or a test.
        public static string persistentDataPath { get; set; } = Path.Combine(Path.GetTempPath(), "LittleEmpire2");

        public static RuntimePlatform platform { get { return RuntimePlatform.WindowsPlayer; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        internal static bool quitting;

        // Sends OnApplicationQuit to the scripts and ends EngineLoop.Run.
        public static void Quit()
        {
            if (quitting) return;
            quitting = true;
            EngineLoop.Quit();
        }

        // The root objects that scene loads leave: those kept by DontDestroyOnLoad, and the boot scene's: what stood at the
        // first load (the start, and what the host places for every scene), till none of it is left (a program's end).
        internal static readonly HashSet<GameObject> kept = new HashSet<GameObject>();
        static readonly HashSet<GameObject> boot = new HashSet<GameObject>();

        // A scene load completes at once. The root objects of the scene before are gone, those made while it was loaded
        // too, but for those kept; a scene with a view file (Data/Resources/<scene>.view) has its root objects built
        // from the view's root's children.
        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            kept.RemoveWhere(go => go == null);
            boot.RemoveWhere(go => go == null);
            if (boot.Count == 0) boot.UnionWith(EngineLoop.objects.Where(o => o.transform.parent == null));
            foreach (GameObject go in EngineLoop.objects.Where(o => o.transform.parent == null && !kept.Contains(o) && !boot.Contains(o)).ToList())
                Object.DestroyImmediate(go);
            GameObject scene = View.Load(levelName);
            if (scene != null)
            {
                Transform copy = EngineLoop.CloneTree(scene);
                foreach (Transform root in copy.children.ToList())
                {
                    // A blank object a lookup made for one of the scene's roots while it was not loaded (GameObject.Find)
                    // gives way to the scene's own.
                    foreach (GameObject made in EngineLoop.objects.Where(o => o.name == root.name && o.placeholder && o.transform.parent == null).ToList())
                        Object.DestroyImmediate(made);
                    root.parent = null;
                }
                Object.DestroyImmediate(copy.gameObject);
            }
            return new AsyncOperation();
        }

        // No browser here: the address is logged.
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, WindowsWebPlayer = 5, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Screen
    {
        public static int width { get { return 1280; } }
        public static int height { get { return 720; } }
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class SystemInfo
    {
        public static string deviceModel { get { return "PC"; } }
        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
        public static bool supportsImageEffects { get { return false; } }

        // Stable for this machine and user.
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }

    // The mouse: where the host last put the pointer and whether its button is held. No touches.
    public static class Input
    {
        internal static Vector3 pointer;
        internal static bool pressed;

        public static int touchCount { get { return 0; } }
        public static Vector3 mousePosition { get { return pointer; } }
        public static bool GetMouseButton(int button) { return button == 0 && pressed; }
    }
}
