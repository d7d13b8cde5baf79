using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
    public enum WWWDownloaderPriority
    {
        eDefault,
        eHigh
    }

    public enum AssetBundleType
    {
        TYPE_COMMON,
        TYPE_MODEL
    }

    /// <summary>
    /// Loads the game's assets: those built into the player through Resources, the others from
    /// their bundles through BundleMgr2, which downloads a bundle once and keeps what it loaded.
    /// </summary>
    public class ResourceMgr
    {
        // The folder the downloaded bundles are kept in.
        public static string BundlePath = Application.persistentDataPath + "/bundles/";
        // Where the bundles shipped with the player are read from.
        public static string StreamingAssetsUrl = "file://" + Application.dataPath + "/StreamingAssets/";
        // Where the downloaded bundles are read from.
        public static string LocalBundleUrl = "file://" + BundlePath;

        public static string persistentDataPath = Application.persistentDataPath + "/";
        public static string SettingPath = persistentDataPath + "setting.dat";

        // The bundle server and its backup; the check-version reply names them.
        public static string RemoteUrl = string.Empty;
        public static string BackupRemoteUrl = string.Empty;

        private BundleMgr2 m_BundleMgr = new BundleMgr2();

        public static string BundleToRemoteUrl(string bundleName)
        {
            return RemoteUrl + bundleName;
        }

        /// <summary>
        /// A download that failed is tried again from the other server.
        /// </summary>
        public static void ChangeRemotePath()
        {
            string url = RemoteUrl;
            RemoteUrl = BackupRemoteUrl;
            BackupRemoteUrl = url;
        }

        public void Start()
        {
        }

        public void Update()
        {
            m_BundleMgr.Update();
        }

        public void Shutdown()
        {
            m_BundleMgr.Clear();
        }

        public Object LoadRes(string path)
        {
            return Resources.Load(path);
        }

        public Object TryGetAsset(string assetName)
        {
            return m_BundleMgr.TryGetAsset(assetName);
        }

        /// <summary>
        /// Hands the asset of the bundle to the listener, at once when it is loaded already.
        /// </summary>
        public void GetAsset(string assetName, string bundleName, ResListener listener, bool async = false, WWWDownloaderPriority priority = WWWDownloaderPriority.eDefault, int order = 0)
        {
            BundleListener bundleListener = new BundleListener();
            bundleListener.file = assetName;
            bundleListener.isAsync = async;
            bundleListener.index = (int)priority;
            bundleListener.startIndex = order;
            bundleListener.onBundleLoaded = delegate(string name, Object asset)
            {
                if (listener.onResLoaded != null)
                {
                    listener.onResLoaded(asset, listener.path);
                }
            };
            m_BundleMgr.GetBundle(bundleName, bundleListener);
        }

        public void GetAssetAsync(string assetName, string bundleName, ResListener listener, AssetBundleType type)
        {
            GetAsset(assetName, bundleName, listener, true, WWWDownloaderPriority.eDefault, (int)type);
        }
    }
}
