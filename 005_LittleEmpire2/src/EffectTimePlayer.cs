/*
 * Spawns a named battle prefab at this object's position once an interval has passed, then removes
 * itself. Counting starts as soon as the component updates, not when PlayEffectAfterTime is
 * called. It has its own freeze flag instead of using FreezableBehaviour.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;

public class EffectTimePlayer : MonoBehaviour 
{
    private bool bFreezing = false; 
    private string effectName;
    private float elapseTime = 0.0f;
    private float m_intervalTime = 2.0f;

    void Update ()
    {
        if (bFreezing)
            return;
		
		elapseTime += Time.deltaTime * Battle3DState.battleSpeed_;

        if (elapseTime > m_intervalTime)
        {
            elapseTime = 0;
            NewEffect();
        }
	}

    public void PlayEffectAfterTime(string resName, float time)
    {
        effectName = resName;
        // The timer is not reset here, so time already counted toward the default 2-unit interval
        // still applies.
        m_intervalTime = time;
    }

    private void NewEffect()
    {
        App.CurGame.LogicSceneMgr.SpawnBattlePrefab(effectName, gameObject.transform.position, 2f);
        Destroy(this);
    }

    public void Freezing(bool freezing)
    {
        bFreezing = freezing;
    }
}
