using System.Collections;
using UnityEngine;

namespace LittleEmpire2.Base.ResMgr
{
    /// <summary>
    /// Loads a scene. A scene kept in a bundle is downloaded first; then the engine loads it and
    /// the listener hears its name.
    /// </summary>
    public class LevelMgr
    {
        public void LoadLevel(string sceneName, LevelListener listener)
        {
            ChecksumData scene = App.BundleChecksum.GetScene(sceneName);
            WWW bundle = scene == null ? null : App.BundleChecksum.GetWWW(scene.name);
            GameApp.GetInstance().StartCoroutine(Load(sceneName, bundle, listener));
        }

        private IEnumerator Load(string sceneName, WWW bundle, LevelListener listener)
        {
            if (bundle != null)
            {
                yield return bundle;
                // Opening the bundle makes its scene known to the engine.
                if (bundle.assetBundle == null)
                {
                    Logger.LogError("LevelMgr: no bundle for scene " + sceneName);
                }
            }
            yield return Application.LoadLevelAsync(sceneName);
            if (listener != null && listener.onLevelLoaded != null)
            {
                listener.onLevelLoaded(sceneName);
            }
        }
    }
}
