/*
 * Data component that stores a terrain object's integer Type and registers under the View
 * component ID.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Terrain
{
    public class TerrainDataComp : LogicObjComp
    {
        public override int CompID
        {
            get { return LogicObjCompID.View; }
        }

        public int Type;
    }
}
