/*
 * Adopts an existing GameObject from a SingleObjectFakeLoaderParam as the logic object's view and
 * marks it Ready at once, loading no resource.
 */
using UnityEngine;
using LittleEmpire2.Base.ResMgr;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public sealed class LogicObjFakeLoader : LogicObjLoader
    {
         public LogicObjFakeLoader(long logicObjId, int gridPos)
            : base(logicObjId, gridPos, false)
        {
        }

        public override void Load(LoaderParam param)
        {
            SingleObjectFakeLoaderParam fakeParam = param as SingleObjectFakeLoaderParam;

            logicObj.GameObj = fakeParam.m_obj;
            logicObj.Ready = true;
        }
    }
}
