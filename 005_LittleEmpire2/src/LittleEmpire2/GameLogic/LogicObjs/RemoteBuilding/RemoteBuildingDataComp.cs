/*
 * Holds the config data for a building and dresses its model once the resource has loaded. It
 * keeps or strips the model's looping animation, places a shadow under the owner and attaches an
 * optional effect. PlayAnimation may be called before the model arrives; the request is stored and
 * applied in OnResLoaded.
 */
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.LogicObjs.RemoteBuilding
{
    public class RemoteBuildingDataComp : LogicObjComp
    {
        public override int CompID
        {
            get { return LogicObjCompID.Path; }
        }

        public PBViewBuilding ViewBuild;
        public int UpgradeId;
        public int BuildingId;

        /// <summary>
        /// Width and Height read buildConf, so it must be set before they are used; LoadShadow
        /// needs them for the fallback shadow.
        /// </summary>
        internal int Width
        {
            get { return buildConf.width; }
        }

        internal int Height
        {
            get { return buildConf.height; }
        }

        Animation anim;
        bool animPlaying = false;

        internal PBBuildingConf buildConf;
        protected override void OnResLoaded(GameObject ro)
        {
            base.OnResLoaded(ro);

            // Only a clip named Take 001 is supported; an Animation component without that clip is
            // destroyed.
            if (null != ro.animation)
            {
                if (null != ro.animation["Take 001"])
                {
                    anim = ro.animation;
                    // Applies a play request made before the resource finished loading.
                    if (animPlaying)
                    {
                        PlayAnimation(true);
                    }
                }
                else
                {
                    GameObject.Destroy(ro.animation);
                }
            }

            LoadShadow(ro);
            LoadEffect(ro);
        }

        /// <summary>
        /// Stores the request even when no animation exists yet, so OnResLoaded can start it later;
        /// playing sets the clip to loop.
        /// </summary>
        public void PlayAnimation(bool play)
        {
            animPlaying = play;
            if (null != anim)
            {
                if (play)
                {
                    anim.Play("Take 001");
                    anim.wrapMode = WrapMode.Loop;
                }
                else
                {
                    anim.Stop();
                }
            }
        }

        void LoadShadow(GameObject ro)
        {
            string model;
            // With view data the shadow model follows the current upgrade level; without it the
            // level 0 upgrade config is used.
            if (null != ViewBuild)
            {
                PBBuildingUpgradeConf upgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(BuildingId, UpgradeId);
                model = upgradeConf.model;
            }
            else
            {
                PBBuildingUpgradeConf upgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(BuildingId, 0);
                model = upgradeConf.model;
            }
            GameObject shadow = null;
            UnityEngine.Object shadowObj = App.Resource.LoadRes("BuildingShadow/" + model + "_s");
            // When no dedicated shadow asset exists, a generic shadow is scaled from the
            // footprint. For example, width 3 and height 2 give a scale of (0.3, 1, 0.2).
            if(shadowObj == null)
            {
                shadowObj = App.Resource.LoadRes("BuildingShadowPrefab");
                shadow = MonoBehaviour.Instantiate(shadowObj) as GameObject;
                float scalez = (float)Height * 0.1f;
                float scalex = (float)Width * 0.1f;
                shadow.transform.localScale = new Vector3(scalex, 1, scalez);
                Logger.LogWarning("No shadow for " + model);
            }
            else
            {
                shadow = MonoBehaviour.Instantiate(shadowObj) as GameObject;
            }

            shadow.transform.parent = Owner.GameObj.transform;
            // Placed 0.05 below the owner's origin.
            shadow.transform.position = Owner.GameObj.transform.position + new Vector3(0, -0.05f, 0);
        }

        /// <summary>
        /// Attaches the upgrade's effect prefab at the model's local origin. Nothing is added when
        /// the config or its effect name is missing, or when the asset fails to load.
        /// </summary>
        void LoadEffect(GameObject ro)
        {
            PBBuildingUpgradeConf upgradeConf = App.CurGame.ConfigManager.GetBuildingUpgradeConf(BuildingId, UpgradeId);
            if (null != upgradeConf && !string.IsNullOrEmpty(upgradeConf.effect))
            {
                UnityEngine.Object obj = App.Resource.LoadRes("building/" + upgradeConf.effect);
                if (null != obj)
                {
                    GameObject comp = MonoBehaviour.Instantiate(obj) as GameObject;
                    comp.transform.parent = ro.transform;
                    comp.transform.localPosition = Vector3.zero;
                }
            }
        }
    }
}
