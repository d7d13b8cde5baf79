/*
 * Reuses scene objects per resource path: each path gets a lazily created pool that loads its
 * prefab once from Resources, hands out idle instances before instantiating new ones, and takes
 * returned instances back deactivated. Spawn and Despawn share the one path-keyed dictionary, so
 * an object must be returned under the same path it was spawned with to reach the pool it came
 * from.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Scripts.Base.ResMgr
{
    class SpawnManager
    {
        /// <summary>
        /// Keys are compared as exact strings, so two spellings of one path make two separate
        /// pools.
        /// </summary>
        private Dictionary<string, PrefabPool> pools = new Dictionary<string, PrefabPool>();

        public SpawnManager()
        {
        }

        public GameObject Spawn(string resPath)
        {
            PrefabPool pool;
            pools.TryGetValue(resPath, out pool);
            if (pool == null)
            {
                pool = new PrefabPool(resPath);
                pools[resPath] = pool;
            }
            return pool.Spawn();
        }

        /// <summary>
        /// A path not seen before creates a pool here too, which loads its prefab even though only
        /// the returned object is stored.
        /// </summary>
        public void Despawn(GameObject gameObject, string relativeResPath)
        {
            PrefabPool pool;
            pools.TryGetValue(relativeResPath, out pool);
            if (pool == null)
            {
                pool = new PrefabPool(relativeResPath);
                pools[relativeResPath] = pool;
            }

            pool.Despawn(gameObject);
        }

        /// <summary>
        /// 是否包含在对象池管理
        /// </summary>
        public bool ContrainPool(string relativePath)
        {
            return pools.ContainsKey(relativePath);
        }

        public void Clear()
        {
            // Only idle instances are destroyed; objects spawned and not yet returned stay in the
            // scene.
            foreach (PrefabPool pool in pools.Values)
            {
                pool.DestroySelf();
            }
            pools.Clear();
        }

        /// <summary>
        /// 对象池类
        /// </summary>
        class PrefabPool
        {
            private string m_path;
            private Object m_prefab;
            /// <summary>
            /// Suffix for new instance names, so the first two instances of path P are named P0 and
            /// P1; reused instances keep their name.
            /// </summary>
            private int m_idCounter;
            private Queue<GameObject> unUsedObjs = new Queue<GameObject>();
            /// <summary>
            /// 初始化工作
            /// </summary>
            public PrefabPool(string path)
            {
                this.m_path = path;
                this.m_prefab = Resources.Load(path);
                if (this.m_prefab == null)
                {
                    Logger.LogError("PrefabPool is Null : " + path);
                }
            }
            /// <summary>
            /// 用来从对象池中取出对象
            /// </summary>
            public GameObject Spawn()
            {
                if (unUsedObjs.Count == 0)
                {
                    GameObject obj = Object.Instantiate(m_prefab) as GameObject;
                    obj.name = this.m_path + m_idCounter++;
                    return obj;
                }
                else
                {
                    GameObject obj = unUsedObjs.Dequeue();
                    obj.SetActive(true);
                    return obj;
                }
            }

            /// <summary>
            /// 存贮已经用过的对象
            /// </summary>
            public void Despawn(GameObject obj)
            {
                if (obj != null)
                {
                    // Detached from its parent so it is not moved with that hierarchy, or
                    // destroyed along with it, while it sits idle.
                    obj.transform.parent = null;
                    obj.SetActive(false);
                    unUsedObjs.Enqueue(obj);
                }
            }

            public void DestroySelf()
            {
                m_prefab = null;
                foreach (var item in unUsedObjs)
                {
                    Object.Destroy(item);
                }
                this.unUsedObjs.Clear();
            }
        }
    }
}
