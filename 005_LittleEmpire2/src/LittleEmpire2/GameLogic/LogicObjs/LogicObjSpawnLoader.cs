/*
 * Creates its LogicObj host from the LogicObjSpawn prefab instead of the default one. Load takes
 * the view from the scene manager's SpawnBattlePrefab for the named prefab and marks it Ready
 * immediately.
 */
using System;
using UnityEngine;
using LittleEmpire2.Base.ResMgr;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public sealed class LogicObjSpawnLoader : LogicObjLoader
    {
        public LogicObjSpawnLoader(long logicObjId, int gridPos)
            : base(logicObjId, gridPos, false)
        {
        }

        public override void Load(LoaderParam param)
        {
            SpawnLoaderParam resParam = param as SpawnLoaderParam;

            logicObj.GameObj = App.CurGame.LogicSceneMgr.SpawnBattlePrefab(resParam.m_prefab);
            logicObj.Ready = true;
        }

        protected override UnityEngine.Object LoadResObj()
        {
            return Resources.Load("LogicObjSpawn");
        }
    }
}
