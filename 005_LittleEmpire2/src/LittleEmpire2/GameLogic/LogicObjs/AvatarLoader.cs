/*
 * Loads an avatar synchronously. Load instantiates the resource named by a SingleObjectLoaderParam
 * at the origin and switches every skinned mesh material on the copy to the Custom/Unlit shader
 * through a MaterialModifier. It then attaches a shadow child and a box collider, hands the object
 * to logicObj and marks it Ready.
 */
using System;
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class AvatarLoader : LogicObjLoader
    {
        /// <summary>
        /// Built on the first Load and then reused by every AvatarLoader, since the change it makes
        /// does not depend on the instance.
        /// </summary>
        private static MaterialModifier.Modify _initiateAvatarFunc;

        public AvatarLoader(long logicObjId, int gridPos)
            : base(logicObjId, gridPos, false)
        {
        }

        public override void Load(LoaderParam param)
        {
            SingleObjectLoaderParam resParam = (param as SingleObjectLoaderParam);
            UnityEngine.Object resObj = App.Resource.LoadRes(resParam.m_resPath);
            GameObject obj = UnityEngine.Object.Instantiate(resObj) as GameObject;
            obj.transform.position = Vector3.zero;

            GameObject copyObj = obj;
            
            if (_initiateAvatarFunc == null)
            {
                _initiateAvatarFunc = delegate(Material material)
                {
                    material.shader = Shader.Find("Custom/Unlit");
                };
            }

            MaterialModifier.ModifySkinnedMeshMaterial(copyObj, _initiateAvatarFunc);

            InitShadow(obj);
            AddBoxCollider(obj, true);
            logicObj.GameObj = obj;
            logicObj.Ready = true;
        }

        private void InitShadow(GameObject character)
        {
            GameObject shadow = UnityEngine.Object.Instantiate(App.Resource.LoadRes("shadow"), character.transform.position, Quaternion.identity) as GameObject;
            shadow.transform.parent = character.transform;
            shadow.transform.localPosition = Vector3.zero;
            // Flattened shadow scaled by 4: (1.5, 0.001, 1.5) becomes (6, 0.004, 6) relative to
            // the character.
            shadow.transform.localScale = new Vector3(1.5f, 0.001f, 1.5f) * 4f;
        }
     
    }
}
