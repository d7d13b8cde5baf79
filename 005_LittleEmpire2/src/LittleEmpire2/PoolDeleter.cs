using UnityEngine;
using Assets.Scripts.Base.ResMgr;

namespace LittleEmpire2
{
    /// <summary>
    /// Hands a spawned effect back to the effect manager, and so to its pool, a delay after it is
    /// activated. It stays on the pooled object for its next use.
    /// </summary>
    public sealed class PoolDeleter : MonoBehaviour, PersistentScript
    {
        public static void Active(GameObject go, float delay)
        {
            PoolDeleter comp = go.GetComponent<PoolDeleter>();
            if (comp == null)
            {
                comp = go.AddComponent<PoolDeleter>();
            }
            comp.enabled = true;
            comp.CancelInvoke();
            comp.Invoke("Recycle", delay);
        }

        void Recycle()
        {
            enabled = false;
            App.CurGame.EffectMgr.RemoveEffect(gameObject);
        }
    }
}
