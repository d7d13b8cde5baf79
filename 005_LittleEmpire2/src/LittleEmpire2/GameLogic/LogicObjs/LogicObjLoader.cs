/*
 * Base loader. The constructor creates the LogicObj host from a Resources prefab and initialises
 * it; Load then attaches a view GameObject. The default Load loads and instantiates a resource
 * synchronously, and subclasses override Load and LoadResObj.
 */
using LittleEmpire2.Base.ResMgr;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class LogicObjLoader
    {
        public LogicObj logicObj;

        /// <summary>
        /// Called from the constructor; C# dispatches virtual calls to the most derived override
        /// even there, so a subclass can swap the host prefab, as LogicObjSpawnLoader does.
        /// </summary>
        virtual protected UnityEngine.Object LoadResObj()
        {
            return Resources.Load("LogicObj");
        }

        public LogicObjLoader(long logicObjId, int gridPos, bool isMoving = false)
        {
            GameObject copyObj = UnityEngine.Object.Instantiate(LoadResObj()) as GameObject;
            logicObj = copyObj.GetComponent<LogicObj>();
            logicObj.Initiate(logicObjId, gridPos, isMoving);
        }

        public BoxCollider AddBoxCollider(GameObject go, bool addRigidbody = true)
        {
            if (go == null)
            {
                return null;
            }

            // An existing BoxCollider is reused untouched; a kinematic, gravity-free Rigidbody is
            // added only when a new collider is created and none is present.
            BoxCollider boxCollider = go.GetComponent<BoxCollider>();
            if (boxCollider == null)
            {
                if (addRigidbody && go.GetComponent<Rigidbody>() == null)
                {
                    Rigidbody rdb = go.AddComponent<Rigidbody>();
                    rdb.isKinematic = true;
                    rdb.useGravity = false;
                }
                boxCollider = go.AddComponent<BoxCollider>();
            }
            return boxCollider;
        }

        virtual public void Load(LoaderParam param)
        {
            SingleObjectLoaderParam resParam = (param as SingleObjectLoaderParam);
            UnityEngine.Object resObj = App.Resource.LoadRes(resParam.m_resPath);

            logicObj.GameObj = UnityEngine.Object.Instantiate(resObj) as GameObject;
            logicObj.GameObj.transform.position = Vector3.zero;
            logicObj.Ready = true;
        }   
    }
}
