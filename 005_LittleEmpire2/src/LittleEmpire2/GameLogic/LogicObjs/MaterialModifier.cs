/*
 * Component that gives each renderer of an object its own material copy and edits those copies, so
 * changes do not reach the shared materials. Execute makes the copies on its first call through
 * Renderer.material, then applies the given delegate to each. SetColor and SetShader act only once
 * copies exist, and OnDestroy destroys them. SetRenderer must come before Execute, and
 * ModifySkinnedMeshMaterial does both for all SkinnedMeshRenderers under an object.
 */
using System;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs
{
    public class MaterialModifier : MonoBehaviour
    {
        private Material m_material;
        private Renderer[] m_renders;
        private Material[] m_copys;

        public MaterialModifier()
        {
        }

        void OnDestroy()
        {
            if (m_copys != null)
            {
                foreach (Material copy in m_copys)
                {
                    // Materials created through Renderer.material are not freed with the object,
                    // so they are destroyed here explicitly.
                    UnityEngine.Object.Destroy(copy);
                }
                m_copys = null;

                if (renderer != null)
                {
                    renderer.material = m_material;
                }
            }
        }

        public void SetRenderer(Renderer[] renders)
        {
            m_renders = renders;
        }

        public void SetColor(Color color)
        {
            if (m_copys != null)
            {
                foreach (Material copy in m_copys)
                {
                    copy.color = color;
                }
            }
        }

        public void SetShader(Shader shader)
        {
            if (m_copys != null)
            {
                foreach (Material copy in m_copys)
                {
                    copy.shader = shader;
                }
            }
        }

        public delegate void Modify(Material material);

        public void Execute(Modify func)
        {
            if (m_renders != null)
            {
                // Copies are made only once; later calls apply a delegate to the same copies. An
                // empty renderer array makes the index read below throw.
                if (m_copys == null)
                {
                    m_copys = new Material[m_renders.Length];
                    for (int i = 0; i < m_renders.Length; i++)
                    {
                        m_copys[i] = m_renders[i].material;
                    }
                    m_material = m_renders[0].sharedMaterial;
                }

                if (func != null)
                {
                    foreach (Material copy in m_copys)
                    {
                        func(copy);
                    }
                }
            }
        }

        public static void ModifySkinnedMeshMaterial(GameObject go, Modify func)
        {
            // Each call adds another MaterialModifier component to the object.
            MaterialModifier modifier = go.AddComponent<MaterialModifier>();
            modifier.SetRenderer(go.GetComponentsInChildren<SkinnedMeshRenderer>());
            modifier.Execute(func);
        }

        
    }
}
