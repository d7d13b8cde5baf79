/*
 * Waits out a delay, then shakes the game camera once with iTween and removes itself. Execute arms
 * it and resets the timer. Update counts time scaled by battle speed and pauses while frozen.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.Camera;

public class DelayCameraShakePlayer : FreezableBehaviour
{
    private bool bPlayEffect = false;  //是否播放特效
    private float elapseTime = 0.0f;
    private float shakeTime;
    private float delayTime = 2.0f;  //间隔播放的时间
    private Vector3 shakePos = Vector3.zero;

	void Update ()
    {
        if (freezing)
            return;

		if(bPlayEffect)
        {
            elapseTime += Time.deltaTime * Battle3DState.battleSpeed_;

            if (elapseTime > delayTime)
            {
                elapseTime = 0;
                bPlayEffect = false;

                GameCamera gameCamera = App.CurGame.LogicSceneMgr.GameCamera;
                if (gameCamera != null)
                {
                    // If no camera exists, the armed flag is already cleared, so the component
                    // stays attached but idle.
                    iTween.ShakePosition(gameCamera.camera.gameObject, iTween.Hash("time", shakeTime, "amount", shakePos));
                    Destroy(this);
                }
            }
        }
	}

    public void Execute(float shakeDelay, float shakeTime, float time, Vector3 amountPos)
    {
        bPlayEffect = true;
        shakePos = amountPos;
        this.shakeTime = shakeTime;
        // The wait is the sum of both values: 0.5 and 1.5 give 2 units, which is 2 seconds at
        // battle speed 1 and 1 second at speed 2.
        delayTime = shakeDelay + time;
        elapseTime = 0;
    }
}
