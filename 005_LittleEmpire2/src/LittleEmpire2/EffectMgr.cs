/*
 * Tracks live effects in a dictionary keyed by the root GameObject's instance id. Removal is
 * deferred: RemoveEffect only records the id in a HashSet, so asking twice queues it once. Sync,
 * run from Update and Clear, later destroys those effects and drops them from the map. Because of
 * this, Effect.RemoveSmooth can call back into RemoveEffect while the manager is handling that
 * effect without changing the dictionary at that moment.
 */
using UnityEngine;
using System.Collections.Generic;

namespace LittleEmpire2
{
    public class EffectMgr
    {
        private Dictionary<int, Effect> effectMap = new Dictionary<int, Effect>();
        private HashSet<int> removeList = new HashSet<int>();
        
        public EffectMgr()
        { 

        }

        /// <summary>
        /// Pending removals are flushed first, so queued effects are destroyed and removed before
        /// the remaining effects are destroyed and the map is emptied.
        /// </summary>
        public void Clear()
        {
            Sync();
            if (effectMap.Count > 0)
            {
                foreach (Effect effect in effectMap.Values)
                    effect.Destroy();
                effectMap.Clear();
            }
        }

        public void RemoveEffectSmooth(GameObject root)
        {
            if (null == root)
                return;

            int id = root.GetInstanceID();
            if (effectMap.ContainsKey(id))
                effectMap[id].RemoveSmooth();
        }

        public void RemoveEffect(GameObject root)
        {
            if (null == root)
                return;

            int id = root.GetInstanceID();
            // An id that is not in the map is ignored rather than queued.
            if (effectMap.ContainsKey(id))
                removeList.Add(id);
        }

        public void AddEffect(GameObject effectRoot, string effectName)
        {
            int id = effectRoot.GetInstanceID();
            Effect effect;
            // Adding a root that is already registered reuses its existing Effect and ignores the
            // new name, so the effect is simply restarted.
            if (effectMap.ContainsKey(id))
                effect = effectMap[id];
            else
            {
                effect = new Effect(effectRoot, effectName);
                effectMap.Add(effectRoot.GetInstanceID(), effect);
            }
            effect.Start();
        }

        public void Update()
        {
            Sync();
        }

        private void Sync()
        {
            if (removeList.Count > 0)
            {
                foreach (int id in removeList)
                {
                    // The id is checked again because the entry may already have been removed, for
                    // example by Clear, after it was queued.
                    if (effectMap.ContainsKey(id))
                    {
                        effectMap[id].Destroy();
                        effectMap.Remove(id);
                    }
                }
                removeList.Clear();
            }
        }

		public void FreezingAll(bool stop)
		{
            foreach (Effect effect in effectMap.Values)
            {
                effect.EnableFreezing(stop);
            }
		}

		public void Freezing(GameObject effectRoot,bool stop)
		{
            if (null == effectRoot)
                return;

            int id = effectRoot.GetInstanceID();
            if (effectMap.ContainsKey(id))
                effectMap[id].EnableFreezing(stop);
		}
    }
}
