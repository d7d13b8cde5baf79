/*
 * Wraps one effect GameObject together with every ParticleSystem under it. The true flag in the
 * constructor includes inactive children, and the list is captured once when the object is built.
 * EffectMgr creates an Effect per root and calls Start, RemoveSmooth, Destroy and EnableFreezing
 * on it.
 */
using UnityEngine;
using System;
namespace LittleEmpire2
{
    class Effect
    {
        string assetName;
        GameObject root;
        ParticleSystem[] systems;

        public Effect(GameObject root, string assetName)
		{
			this.assetName = assetName;
			this.root = root;
			this.systems = root.GetComponentsInChildren<ParticleSystem>(true);
		}
 
        public void Start()
		{
			// Clearing and simulating to time zero before Play restarts each system from an empty
			// state, so a reused root does not show particles left from its last run.
			foreach(ParticleSystem system in systems)
			{
				system.Clear();
				system.Simulate(0f);
				system.Play();
			}
		}
       
        public void RemoveSmooth()
        {
            // Local-space systems are cleared and stopped at once. World-space systems keep their
            // live particles, and the root is handed to PoolDeleter with a 1 second delay. A root
            // with no particle systems is instead queued for removal through
            // EffectMgr.RemoveEffect.
            if (systems.Length > 0)
            {
                foreach (ParticleSystem system in systems)
                {
                    if (system.simulationSpace == ParticleSystemSimulationSpace.Local)
                    {
                        system.Clear(false);
                        system.Stop(false);
                    }
                }
                PoolDeleter.Active(root, 1f);
            }
            else
                App.CurGame.EffectMgr.RemoveEffect(root);
        }
       
        public void Destroy()
        {
            // Destroy nulls root at the end, so a second call returns here without touching the
            // systems again.
            if (null == root)
                return;

            foreach (ParticleSystem system in systems)
            {
                system.Clear();
                system.Stop();
            }
            App.CurGame.LogicSceneMgr.DespawnBattlePrefab(root, assetName);
            
            root = null;
            systems = null;
        }

        public void EnableFreezing(bool stop)
        {
             if (null == root)
                return;
             if (stop)
             {
                 foreach (ParticleSystem system in systems)
                 {
                     if (system.isPlaying)
                     {
                         // A system with exactly this name keeps running while all other playing
                         // systems are paused.
                         if (system.name.Equals("lizituowei"))
                         {
                             continue;
                         }
                         system.Pause(false);
                     }
                 }
             }
             else
             {
                 foreach (ParticleSystem system in systems)
                 {
                     // Only paused systems are resumed, so systems that were stopped, or never
                     // paused, are not restarted.
                     if (system.isPaused)
                         system.Play(false);
                 }
             }
        }
    }
}
