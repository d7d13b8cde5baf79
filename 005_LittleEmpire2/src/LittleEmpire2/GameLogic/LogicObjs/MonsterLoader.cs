/*
 * Character loader for monsters. Its Initiated hook runs after the base loader has applied
 * Mobile/Diffuse, switches every skinned mesh material to per-instance Custom/Unlit copies tinted
 * white, and adds a box collider with a kinematic Rigidbody.
 */
using UnityEngine;
using LittleEmpire2.Base.ResMgr;
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class MonsterLoader : CharacterLoader
    {
        /// <summary>
        /// Created once and shared by every MonsterLoader.
        /// </summary>
        private static MaterialModifier.Modify _initiateMonsterFunc;

        public MonsterLoader(long logicObjId, int gridPos)
            : base(logicObjId, gridPos, false)
        {
        }
     
        protected override void Initiated(GameObject monster)
        {
            GameObject copyObj = monster;
            
            if (_initiateMonsterFunc == null)
            {
                _initiateMonsterFunc = delegate(Material material)
                {
                    material.shader = Shader.Find("Custom/Unlit");
                    material.color = Color.white;
                };
            }

            MaterialModifier.ModifySkinnedMeshMaterial(copyObj, _initiateMonsterFunc);

            AddBoxCollider(monster, true);
        }
    }
}
