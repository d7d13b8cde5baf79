/*
 * Defines the parameter objects passed to the loaders' Load methods. Each loader casts the
 * LoaderParam it receives with as to the concrete type it expects, so the wrong type yields null
 * and fails inside Load. The base holds the bLunchGirl flag common to all types. The subclasses
 * carry resource paths, existing GameObjects, scale and shadow sizes, or building texture paths.
 */
using System.Collections.Generic;
using UnityEngine;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    abstract public class LoaderParam
    {
        /// <summary>
        /// Read by BuildingLoader to decide on a dust effect and passed along to its resource
        /// requests.
        /// </summary>
        public bool bLunchGirl;

        protected LoaderParam() { }
    }

    public class SingleObjectLoaderParam : LoaderParam
    {
        /// <summary>
        /// Read by LogicObjLoader and AvatarLoader, which load the resource synchronously.
        /// </summary>
        public string m_resPath = string.Empty;

        public SingleObjectLoaderParam(string resPath)
        {
            m_resPath = resPath;
        }
    }

    public class SpawnLoaderParam : LoaderParam
    {
        public string m_prefab = string.Empty;

        public SpawnLoaderParam(string prefab)
        {
            m_prefab = prefab;
        }
    }

    /// <summary>
    /// Wraps an existing object that LogicObjFakeLoader adopts without loading anything.
    /// </summary>
    public class SingleObjectFakeLoaderParam : LoaderParam
    {
        public GameObject m_obj;

        public SingleObjectFakeLoaderParam(GameObject obj)
        {
            m_obj = obj;
        }
    }



    public class CharacterLoaderParam : LoaderParam
    {
        public string m_resPath = string.Empty;
        public string m_texturePath = string.Empty;
        /// <summary>
        /// The default of 1 is overwritten by both constructors.
        /// </summary>
        public float m_scale = 1;

        public float m_shadowWidth;
        public float m_shadowHeight;

        public Vector3 m_loadingPoint;

        /// <summary>
        /// Each constructor copies the caller's list into this fresh list, so later changes to the
        /// caller's list are not seen; a null list leaves it empty.
        /// </summary>
        public List<PBSkillEffectDetailConf> m_effectConfList = new List<PBSkillEffectDetailConf>();

        /// <summary>
        /// Leaves m_loadingPoint at Vector3.zero.
        /// </summary>
        public CharacterLoaderParam(string resPath, string textureFolder, float scale, float shadowWidth, float shadowHeight, List<PBSkillEffectDetailConf> effectConfList)
        {
            m_resPath = resPath;
            m_texturePath = textureFolder;
            m_scale = scale;
            m_shadowWidth = shadowWidth;
            m_shadowHeight = shadowHeight;
            if (null != effectConfList)
            {
                m_effectConfList.AddRange(effectConfList);
            }
        }

        public CharacterLoaderParam(string resPath, string textureFolder, float scale, float shadowWidth, float shadowHeight, List<PBSkillEffectDetailConf> effectConfList, Vector3 loadingPoint)
        {
            m_resPath = resPath;
            m_texturePath = textureFolder;
            m_scale = scale;
            m_shadowWidth = shadowWidth;
            m_shadowHeight = shadowHeight;
            m_loadingPoint = loadingPoint;
            if (null != effectConfList)
            {
                this.m_effectConfList.AddRange(effectConfList);
            }
        }
    }

    public class BuildingLoaderParam : LoaderParam
    {
        public bool bBuildUp;
        public string m_prefabPath = string.Empty;
        public string m_dayTexturePath = string.Empty;
        public string m_nightTexturePath = string.Empty;
        public BuildingLoaderParam(string prefabPath, string dayTexturePath, string nightTExturePath, bool bBuildUp)
        {
            m_prefabPath = prefabPath;
            m_dayTexturePath = dayTexturePath;
            m_nightTexturePath = nightTExturePath;
            this.bBuildUp = bBuildUp;
        }
    }

    public class AvatarLoaderParam : LoaderParam
    {
        public string[] m_paths;
        public string m_prefabPath = string.Empty;

        public AvatarLoaderParam(string prefabPath, string[] pathList)
        {
            m_prefabPath = prefabPath;
            m_paths = pathList;
        }
    }

    public class TerrainLoaderParam : LoaderParam
    {
        private GameObject m_terrain;
        public TerrainLoaderParam(GameObject terrain)
        {
            m_terrain = terrain;
        }

        public GameObject Terrain
        {
            get { return m_terrain; }
        }
    }
}
