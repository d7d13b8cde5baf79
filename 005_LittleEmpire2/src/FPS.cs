/*
 * Measures frame rate over half-second real-time windows and, in OnGUI, shows bundle download
 * progress while a started download is below 100%, then draws a dot texture loaded from Resources.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.GameState;
using System.Text;

public class FPS : MonoBehaviour
{
    private const float updateInterval = 0.5f;

    private float previousTime = 0.0f;
    private int previousFrameCount = 0;
    private float fps;
    private Texture2D dotTexture = null;
    private DownloadBehaviour downloader;
    private string textNum;
    void Start()
    {
        previousTime = Time.realtimeSinceStartup;
        previousFrameCount = 0;
    }

    void OnDestroy()
    {
        if (dotTexture != null)
        {
            Resources.UnloadAsset(dotTexture);
            dotTexture = null;
        }
    }

    void OnGUI()
    {
        // The component and localized label are looked up lazily, and retried each GUI pass while
        // no DownloadBehaviour is found.
        if (downloader == null)
        {
            downloader = GetComponent<DownloadBehaviour>();
            textNum = App.Multilanguage.GetMutiText("text_217");
        }
        if (downloader != null && downloader.enabled && BundleDownLoadState.s_IsStart)
        {
            float process = downloader.progress;
            if (process < 1)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(textNum);
                // Progress 0.374 shows as 37%.
                sb.Append((process * 100).ToString("0"));
                sb.Append("%");
                GUI.contentColor = new Color(1, 1, 1, 0.5f);
                GUI.Label(new Rect(0f, Screen.height - 20, 200f, 20), sb.ToString());
            }
        }
        if (dotTexture == null)
        {
            // Loaded once and released in OnDestroy.
            dotTexture = Resources.Load("dot") as Texture2D;
        }
        GUILayout.Label(dotTexture);
    }

    void Update()
    {
        ++previousFrameCount;
        float timeNow = Time.realtimeSinceStartup;
        if (timeNow > previousTime + updateInterval)
        {
            // 31 frames over 0.52 s gives about 59.6.
            fps = previousFrameCount / (timeNow - previousTime);
            previousFrameCount = 0;
            // Advancing by exactly the interval, not to now, carries the overshoot into the next
            // window.
            previousTime = previousTime + updateInterval;
        }
    }
}
