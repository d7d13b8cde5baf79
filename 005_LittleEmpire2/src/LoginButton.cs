/*
 * On click, pushes BUILDING as the waiting state and switches to LOADING, passing the name Home to
 * LoadingStateParam.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;

public class LoginButton : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {

    }

    void OnClick()
    {
        BuildingStateParam param1 = new BuildingStateParam();
        App.CurGame.GameStateMgr.PushWaitingState(GameStateID.BUILDING, param1);
        LoadingStateParam param = new LoadingStateParam("Home", true);
        App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, param);
    }
}
