/*
 * Spawns a named battle prefab at a stored position once a delay has passed, then removes itself.
 * Execute arms it and resets the timer. Update counts battle-speed-scaled time and pauses while
 * frozen. StopDelayEffect cancels it.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Camera;

public class DelayEffectPlayer : FreezableBehaviour
{
    private float elapseTime = 0.0f;
    private string effectName;
    private bool bPlayEffect = false;  //是否播放特效
    private float m_intervalTime = 2.0f;  //间隔播放的时间

    private Vector3 m_playPos = Vector3.zero;   //播放位置

	void Update ()
    {
        if (freezing)
            return;

		if(bPlayEffect)
        {
            elapseTime += Time.deltaTime * Battle3DState.battleSpeed_;
            if(elapseTime > m_intervalTime)
            {
                elapseTime = 0;
                this.bPlayEffect = false;
                StartEffect();
            }
        } 
	}

    public void Execute(Vector3 pos, float time, string resName)
    {
        bPlayEffect = true;
        m_playPos = pos;
        m_intervalTime = time;
        elapseTime = 0;
        effectName = resName;
    }

    private void StartEffect()
    {
        // The spawned prefab is given a lifetime value of 5.
        App.CurGame.LogicSceneMgr.SpawnBattlePrefab(effectName, m_playPos, 5f);
        Destroy(this);
    }

    public void StopDelayEffect()
    {
        bPlayEffect = false;
        Destroy(this);
    }
}
