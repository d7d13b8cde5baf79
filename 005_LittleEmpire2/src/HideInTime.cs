/*
 * Once enough battle-speed-scaled time has passed, this deactivates its GameObject and removes
 * itself. It pauses while frozen. StopDelayEffect removes it without hiding the object.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.GameState;

public class HideInTime : FreezableBehaviour
{
    private float elapseTime = 0.0f;
    private float hideTime = 2.0f;  //显示时间

	void Update ()
    {
        if (freezing)
            return;
		
		elapseTime += Time.deltaTime * Battle3DState.battleSpeed_;

        if (elapseTime > hideTime)
        {
            elapseTime = 0;
            gameObject.SetActive(false);
            Destroy(this);
        }
	}

    public void SetHideTime(float time)
    {
        hideTime = time;
    }

    public void StopDelayEffect()
    {
        Destroy(this);
    }
}
