/*
 * Requests a character's model prefab, texture and animation prefab from the resource manager, and
 * sends a CachedOneAsset event as each request answers, so a listener can count three events per
 * character.
 */
using System;
using LittleEmpire2.Base;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.ResMgr;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic
{
    public class CharacterCacher
    {
        public CharacterCacher(String assetName, String pngName)
        {
            CacheCharacterAsset(assetName, pngName);
        }

        /// <summary>
        /// assetName needs at least 11 characters and pngName at least 13, or Substring throws
        /// before the later requests are made.
        /// </summary>
        public void CacheCharacterAsset(String assetName, String pngName)
        {
            // Load character模型
            App.Resource.GetAsset(assetName + ".prefab", assetName + ".prefab", new ResListener(OnLoadMeshPrefab, String.Empty), false, 0, 0);

            // Load character贴图
            String folder = pngName.Substring(0, 13);
            App.Resource.GetAsset(pngName + ".png", folder + "_tex", new ResListener(OnLoadTexture, String.Empty), false, 0, 0);

            // Load 动画
            String preFile = assetName.Substring(0, 11);
            // The animation prefab is named by the first 11 characters of assetName plus
            // _ani.prefab.
            App.Resource.GetAsset(preFile + "_ani.prefab", preFile + "_ani.prefab", new ResListener(OnLoadAniPrefab, String.Empty), false, 0, 0);
        }

        private void OnLoadMeshPrefab(UnityEngine.Object obj, String key)
        {
            if (null == obj)
            {
                Logger.LogWarning("Can not load MeshPrefab");
            }
            // The event is sent even when loading failed, so counting events does not show
            // success.
            App.CurGame.EventMgr.SendEvent(new NorGameEvent("CachedOneAsset"));
        }

        private void OnLoadAniPrefab(UnityEngine.Object obj, String key)
        {
            if (null == obj)
            {
                Logger.LogWarning("Can not load AniPrefab");
            }
            App.CurGame.EventMgr.SendEvent(new NorGameEvent("CachedOneAsset"));
        }

        private void OnLoadTexture(UnityEngine.Object obj, String key)
        {
            if (null == obj)
            {
                Logger.LogWarning("Can not load Texture for character");
            }
            App.CurGame.EventMgr.SendEvent(new NorGameEvent("CachedOneAsset"));
        }
    }
}
