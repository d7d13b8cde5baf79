/*
 * Tweens this object to a target position with exponential easing, turning it as it moves and
 * reporting the move type to the battle state when it arrives.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base;
using LittleEmpire2;

public class BattleCameraPath : MonoBehaviour
{
    private Battle3DState.EBattleCameraMoveType moveType;

    public void MoveTo(Vector3 positionTo, float time, Battle3DState.EBattleCameraMoveType type)
    {
        moveType = type;
        iTween.MoveTo(gameObject, iTween.Hash("position", positionTo, "time", time, "easetype", iTween.EaseType.easeInOutExpo,
            "onupdate", "ITweenUpdate", "oncomplete", "ITweenComplete"));
    }

    private void ITweenUpdate()
    {
        // Faces the point at the object's own x on the world X axis, keeping the view square to
        // that axis during the move.
        transform.LookAt(new Vector3(transform.position.x, 0, 0));
    }

    /// <summary>
    /// The current game state must be a Battle3DState, otherwise the cast yields null and the call
    /// throws.
    /// </summary>
    private void ITweenComplete()
    {
        (App.CurGame.GameStateMgr.CurrentState as Battle3DState).CameraMoveComplete(moveType);
    }
}
