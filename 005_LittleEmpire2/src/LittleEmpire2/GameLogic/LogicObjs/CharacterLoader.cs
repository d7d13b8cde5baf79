/*
 * Loads a character from three asynchronous assets: a mesh prefab, a texture and an animation
 * prefab whose name is derived from the mesh path. Each callback stores its asset and sets a flag,
 * and ResReadyNotify assembles the character only when all three are present. Assembly places and
 * scales the copy, copies animations, applies the Mobile/Diffuse shader and texture, runs the
 * Initiated hook for subclasses, adds a shadow and warrior effects, then marks logicObj Ready and
 * drops the loader's references to the assets. CopyAnimation and InitShadow are static so other
 * code can apply them to objects it already holds.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class CharacterLoader : LogicObjLoader
    {
        bool _isAniLoaded;
        bool _isPrefabLoaded;
        bool _isTextureLoaded;
        UnityEngine.Object _tetxureObj;
        UnityEngine.Object _meshObj;
        UnityEngine.Object _aniObj;
        /// <summary>
        /// Despite the name, used as the uniform scale of the whole instantiated character.
        /// </summary>
        float _shadowRadiusFactor;
        float _shadowWidth;
        float _shadowHeight;
        Vector3 _loadingPoint;
        string _textureFolder;
        List<PBSkillEffectDetailConf> _effectConfList;

        public CharacterLoader(long logicObjId, int gridPos, bool isMoving = false)
            : base(logicObjId, gridPos, isMoving)
        {
        }
      
        public override void Load(LoaderParam param)
        {
            CharacterLoaderParam resParam = (param as CharacterLoaderParam);
            _textureFolder = resParam.m_texturePath;
            _shadowRadiusFactor = resParam.m_scale;
            _shadowWidth = resParam.m_shadowWidth;
            _shadowHeight = resParam.m_shadowHeight;
            // Stays Vector3.zero when the param came from the constructor that takes no loading
            // point.
            _loadingPoint = resParam.m_loadingPoint;
            _effectConfList = resParam.m_effectConfList;
            App.Resource.GetAsset(resParam.m_resPath + ".prefab", resParam.m_resPath + ".prefab",
               new ResListener(OnLoadMeshPrefab, string.Empty), false, 0, 0);

            // The texture path must be at least 13 characters long or Substring throws; its first
            // 13 characters plus _tex form the second request argument, while the full path plus
            // .png is the first.
            string textureName = _textureFolder.Substring(0, 13);
            App.Resource.GetAsset(_textureFolder + ".png", textureName + "_tex",
                new ResListener(OnLoadTexture, string.Empty), false, 0, 0);

            // Strips the part after the last underscore of the mesh path to find the animation
            // prefab: hero_01 becomes hero and is requested as hero_ani.prefab. A path without an
            // underscore makes LastIndexOf return -1 and Substring throw.
            string aniPrefabName = resParam.m_resPath.Substring(0, resParam.m_resPath.LastIndexOf("_"));
            App.Resource.GetAsset(aniPrefabName + "_ani.prefab", aniPrefabName + "_ani.prefab",
                new ResListener(OnLoadAniPrefab, string.Empty), false, 0, 0);
        }

        /// <summary>
        /// Add shader, may do anything.
        /// </summary>
        /// <param name="character"></param>
        virtual protected void Initiated(GameObject character)
        { 
        
        }

        private void ResReadyNotify()
        {
            // Callbacks may arrive in any order; whichever completes the set triggers assembly,
            // and a null asset keeps its flag false for good.
            if (_isPrefabLoaded && _isTextureLoaded && _isAniLoaded)
            {
                GameObject copyObj = UnityEngine.Object.Instantiate(_meshObj) as GameObject;
                copyObj.transform.position = _loadingPoint;
                copyObj.transform.localScale = new Vector3(_shadowRadiusFactor, _shadowRadiusFactor, _shadowRadiusFactor);

                // _aniObj is the animation prefab; its clips are added to the new copy, which then
                // loops idle.
                CopyAnimation(copyObj, _aniObj);
          
                // Textures whose name starts with h_, in any case, get per-instance material
                // copies through MaterialModifier; for all others the shared material is edited,
                // which changes every object using it.
                if (_tetxureObj.name.StartsWith("h_", StringComparison.OrdinalIgnoreCase))
                {
                    // material must be modified every instantiated object.
                    MaterialModifier.ModifySkinnedMeshMaterial(copyObj, delegate(Material material)
                    {  
                        material.shader = Shader.Find("Mobile/Diffuse");
                        material.mainTexture = _tetxureObj as Texture;
                    });
                }
                else
                {
                    SkinnedMeshRenderer[] renders = copyObj.GetComponentsInChildren<SkinnedMeshRenderer>();
                    foreach (SkinnedMeshRenderer render in renders)
                    {
                        render.sharedMaterial.shader = Shader.Find("Mobile/Diffuse");
                        render.sharedMaterial.mainTexture = _tetxureObj as Texture;
                    }
                }
                
                // Runs after the default shader is set, so an override such as MonsterLoader's can
                // replace it.
                Initiated(copyObj);
                InitShadow(copyObj, _shadowWidth, _shadowHeight);
                LogicObjFactory.SuitWarriorEffect(copyObj, _effectConfList);
              
                logicObj.GameObj = copyObj;

                logicObj.Ready = true;
                // Cleared once the character is built so the loader no longer holds the prefabs
                // and texture; a later ResReadyNotify would find them null.
                _effectConfList = null;
                _meshObj = null;
                _aniObj = null;
                _tetxureObj = null;
            }
        }

        /// <summary>
        /// Component Animation would be created if not exist. From bs.Animation copying all Anima States,
        /// plays at the end. Can be called when character been reloaded(Instantiated())
        /// </summary>
        /// <param name="copyGameObject">Animation belongs to this GameObject,also may create</param>
        /// <param name="bs">Source Animation copy from</param>
        /// <param name="defaultAniPlayName">play this name, if bs is null, copyGameObject will play nothing,default play "idle"</param>
        public static Animation CopyAnimation(GameObject copyGameObject, UnityEngine.Object bs, string defaultAniPlayName = "idle")
        {
            // Uses the legacy animation shortcut; a component is added when absent so callers get
            // one to work with even when there is no source.
            Animation anim = copyGameObject.animation;
            if (null == anim)
            {
                anim = copyGameObject.AddComponent<Animation>();
            }

            if (bs == null)
			{
				return anim;
			}

            GameObject sourceGO = bs as GameObject;
            Animation clipsSource = sourceGO.animation;

            if (null == clipsSource)
                return anim;

            // Iterating a legacy Animation yields its AnimationStates; each state's clip is
            // registered on the target under the clip's own name.
            foreach (AnimationState clip in clipsSource)
            {
                AnimationClip srcAnimClip = clip.clip;
                anim.AddClip(srcAnimClip, srcAnimClip.name);
            }

            // Reached only with a source that has an Animation; a null source or one without
            // Animation returns above and plays nothing.
            anim.playAutomatically = true;
            if (null != defaultAniPlayName)
            {
                // A missing default clip is logged with the object name and nothing is played;
                // passing null skips playback altogether.
                if (null == anim[defaultAniPlayName])
                {
                    Logger.Log("Missing ani: " + copyGameObject.name);
                }
                else
                {
                    anim[defaultAniPlayName].wrapMode = WrapMode.Loop;
                    anim.Play(defaultAniPlayName);
                }
            }

            return anim;
        }

        private void OnLoadMeshPrefab(UnityEngine.Object prefab, string path)
        {
            if (null == prefab)
            {
                return;
            }

            _meshObj = prefab;
            _isPrefabLoaded = true;
            ResReadyNotify();
        }

        private void OnLoadAniPrefab(UnityEngine.Object prefab, string path)
        {
            if (null == prefab)
            {
                return;
            }

            _aniObj = prefab;
            _isAniLoaded = true;
            ResReadyNotify();
        }

        private void OnLoadTexture(UnityEngine.Object texture, string path)
        {
            if (null == texture)
            {
                return;
            }

            _tetxureObj = texture;
            _isTextureLoaded = true;
            ResReadyNotify();
        }

        /// <summary>
        /// Zero width or height means no shadow. Otherwise a flattened shadow child is scaled by 4:
        /// width 1 and height 0.5 give (4, 0.004, 2).
        /// </summary>
        public static void InitShadow(GameObject character, float width, float height)
        {
            if (width == 0 || height == 0)
            {
                return;
            }
            GameObject shadow = UnityEngine.Object.Instantiate(App.Resource.LoadRes("shadow"), character.transform.position, Quaternion.identity) as GameObject;
            shadow.transform.parent = character.transform;
            shadow.transform.localPosition = Vector3.zero;
            shadow.transform.localScale = new Vector3(width, 0.001f, height) * 4f;
        }
    }
}
