/*
 * Attaches an already existing GameObject to a level node's logic object. Load does no resource
 * loading: it takes the object from a LevelNodeObjLoaderParam and marks the logic object ready at
 * once.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.LogicObjs.Adventure
{
    /// <summary>
    /// 关卡节点
    /// </summary>
    public class LevelNodeObjLoader : LogicObjLoader
    {
        public LevelNodeObjLoader(long logicObjId, int staticId)
            : base(logicObjId, staticId)
        {
            
        }

        public override void Load(LoaderParam loaderParam)
        {
            // This is an explicit cast, so any other LoaderParam type throws InvalidCastException
            // here.
            LevelNodeObjLoaderParam param = (LevelNodeObjLoaderParam)loaderParam;
            logicObj.GameObj = param.ResObj;
            logicObj.Ready = true;
        }

    }


    public class LevelNodeObjLoaderParam:LoaderParam
    {
        /// <summary>
        /// Set once in the constructor and exposed read-only through ResObj.
        /// </summary>
        private GameObject resObj;

        public LevelNodeObjLoaderParam(GameObject _resObj)
        {
            resObj = _resObj;
        }

        public GameObject ResObj
        {
            get
            {
                return resObj;
            }
        }
    }

}
