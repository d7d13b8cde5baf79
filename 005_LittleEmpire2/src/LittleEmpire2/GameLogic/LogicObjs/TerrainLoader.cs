/*
 * Adopts an existing terrain object from a TerrainLoaderParam as the logic object's view. It gives
 * the terrain a box collider with a kinematic Rigidbody unless a collider is already there, and
 * marks it Ready immediately.
 */
using UnityEngine;
using LittleEmpire2.Base.ResMgr;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class TerrainLoader : LogicObjLoader
    {
        public TerrainLoader(long logicObjId, int gridPos)
            : base(logicObjId, gridPos, false)
        {
        }

        public override void Load(LoaderParam param)
        {
            GameObject terrain = (param as TerrainLoaderParam).Terrain;
            AddBoxCollider(terrain, true);

            logicObj.GameObj = terrain;
            logicObj.Ready = true;
        }
    }
}
