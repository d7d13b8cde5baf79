/*
 * Loads a building from three assets requested asynchronously: a mesh prefab, a day texture and a
 * night texture. Load clears the three flags and fires the requests. Each callback stores its
 * asset, sets its flag and calls ResReadyNotify, which does nothing until all three have arrived.
 * The building is then instantiated under the GlobalPanel object, and its shared material gets the
 * lightmapped shader with the day texture as main texture and the night texture as light map.
 * Finally a box collider is fitted, logicObj is marked Ready and a dust effect may play.
 */
using System;
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.LogicObjs.Building;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class BuildingLoader : LogicObjLoader
    {
        bool _isNightLoaded;
        UnityEngine.Object _nightTexture;
        private string _nightTexturePath;
        bool _isDayLoaded;
        string _dayTexturePath;
        UnityEngine.Object _dayTexture;
        bool _isPrefabLoaded;
        string _prefabPath;
        UnityEngine.Object _prefab;
        /// <summary>
        /// Looked up once in the constructor; its width and height drive the request argument, the
        /// dust decision and the collider size.
        /// </summary>
        com.zenmera.highlordserver.proto.config.PBBuildingConf _buildConf;

        /// <summary>
        /// Set in Load when bLunchGirl is on and the configured width is greater than 3; read once
        /// the building is assembled.
        /// </summary>
        bool _neecDust = false;

        public BuildingLoader(long logicObjId, int gridPos, int buildingConfId)
            : base(logicObjId, gridPos, false)
        {
            _buildConf = App.CurGame.ConfigManager.GetBuildingConf(buildingConfId);
            
        }

        public override void Load(LoaderParam param)
        {
            BuildingLoaderParam resParam = (param as BuildingLoaderParam);
            _prefabPath = resParam.m_prefabPath;
            _dayTexturePath = resParam.m_dayTexturePath;
            _nightTexturePath = resParam.m_nightTexturePath;
            // Cleared so that a repeated Load waits for a fresh set of three callbacks before
            // assembling.
            _isPrefabLoaded = false;
            _isDayLoaded = false;
            _isNightLoaded = false;
            // Sum of configured width and height, passed as the last argument of each GetAsset
            // call; a 3 by 4 building gives 7.
            int size = _buildConf.width + _buildConf.height;

            if (param.bLunchGirl && _buildConf.width > 3)
            {
                _neecDust = true;
            }

            App.Resource.GetAsset(_prefabPath + ".prefab", _prefabPath + ".prefab",
                new ResListener(OnLoadMeshPrefab, string.Empty), param.bLunchGirl, WWWDownloaderPriority.eHigh, size);
            App.Resource.GetAsset(_dayTexturePath + ".png", _dayTexturePath + "_tex",
                new ResListener(OnLoadTexture, string.Empty), param.bLunchGirl, WWWDownloaderPriority.eHigh, size);
            App.Resource.GetAsset(_nightTexturePath + ".png", _dayTexturePath + "_tex",
                new ResListener(OnLoadlmTexture, string.Empty), param.bLunchGirl, WWWDownloaderPriority.eHigh, size);
        }


        private void ResReadyNotify()
        {
            // If logicObj has been cleared by the time a callback fires, nothing is built.
            if (logicObj == null)
            {
                return;
            }

            if (_isPrefabLoaded && _isDayLoaded && _isNightLoaded)
            {
                GameObject copyObj = UnityEngine.Object.Instantiate(_prefab) as GameObject;
                // A GameObject named GlobalPanel must exist in the scene; Find returns null
                // otherwise and the parenting line below throws.
                GameObject globalObj = UnityEngine.GameObject.Find("GlobalPanel");
                copyObj.transform.parent = globalObj.transform;

                Texture dayTex = _dayTexture as Texture;
                Texture nightTex = _nightTexture as Texture;

                // Only the first MeshRenderer found is used; without one the building gets neither
                // material setup nor collider but is still marked Ready.
                MeshRenderer render = copyObj.GetComponentInChildren<MeshRenderer>();
                if (null != render)
                {
                    SetMaterial(render, dayTex, nightTex);
                    AddCollider(copyObj, _buildConf);
                }
                logicObj.GameObj = copyObj;

                logicObj.Ready = true;

                if (_neecDust)
                {
                    // Integer halving of the width: a width of 5 passes 2.
                    SampleBuildingSelectedState.PlayDustEffect(copyObj.transform, _buildConf.width / 2);
                    
                }
            }
        }


        /// <summary>
        /// Edits sharedMaterial, so the shader, textures and colour change for every object using
        /// that material asset, not only this copy.
        /// </summary>
        private static void SetMaterial(MeshRenderer render, Texture dayTexture, Texture nightTexture)
        {
            if (render != null)
            {
                render.sharedMaterial.shader = Shader.Find("Custom/Lightmapped/Diffuse");
                render.sharedMaterial.SetTexture("_MainTex", dayTexture);
                render.sharedMaterial.SetTexture("_LightMap", nightTexture);
                render.sharedMaterial.SetColor("_Color", Color.white);
            }
        }

        private void OnLoadMeshPrefab(UnityEngine.Object obj, string path)
        {
            // A null asset leaves its flag unset, so ResReadyNotify never completes and the
            // building is never marked Ready.
            if(null == obj)
            {
                return;
            }

            _prefab = obj;
            _isPrefabLoaded = true;
            ResReadyNotify();
        }

        private void OnLoadTexture(UnityEngine.Object texture, string path)
        {
            if (null == texture)
            {
                return;
            }

            _dayTexture = texture;
            _isDayLoaded = true;
            ResReadyNotify();
        }

        private void OnLoadlmTexture(UnityEngine.Object texture, string path)
        {
            if (null == texture)
            {
                return;
            }

            _nightTexture = texture;
            _isNightLoaded = true;
            ResReadyNotify();
        }

        /// <summary>
        /// Fits the box collider to the building. When the root has no MeshRenderer, the union of
        /// all child renderer bounds is measured. Otherwise the existing collider is only widened
        /// to the configured footprint.
        /// </summary>
        private void AddCollider(GameObject character, com.zenmera.highlordserver.proto.config.PBBuildingConf conf)
        {
            BoxCollider collider = AddBoxCollider(character, true);

            if (null == character.GetComponent<MeshRenderer>())
            {
                MeshRenderer[] renders = character.GetComponentsInChildren<MeshRenderer>();
                if (null != renders)
                {
                    // Starting from a zero-size box at the root position keeps the root inside the
                    // union even when the children sit away from it.
                    Bounds bounds = new Bounds(character.transform.position, Vector3.zero);
                    foreach(MeshRenderer render in renders)
                    {
                        bounds.Encapsulate(render.bounds);
                    }

                    // World-space corners are turned into the root's local space because collider
                    // center and size are local; local min (-1, 0, -2) and max (3, 4, 2) give
                    // center (1, 2, 0) and size (4, 4, 4).
                    Vector3 min = character.transform.InverseTransformPoint(bounds.min);
                    Vector3 max = character.transform.InverseTransformPoint(bounds.max);
                    Vector3 dis = max - min;
                    collider.center = (min + max) / 2;
                    // Abs covers axes flipped by rotation or negative scale, where a local max can
                    // come out smaller than the local min.
                    collider.size = new Vector3(Math.Abs(dis.x), Math.Abs(dis.y), Math.Abs(dis.z));
                }
            }
            else
            {
                Vector3 original = collider.size;
                // Width is compared with x and height with z: a collider 2 wide and 5 deep with a
                // 3 by 3 footprint becomes 3 wide and 5 deep; y is kept.
                collider.size = new Vector3(Math.Max(conf.width, original.x),
                    original.y, Math.Max(conf.height, original.z));
            }

            
        }
    }
}
