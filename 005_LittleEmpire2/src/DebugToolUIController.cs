/*
 * Runs a debug menu as a per-frame state machine. A toggle plays the table's show animation, then
 * the buttons appear one at a time. A second toggle plays the hide animation and deactivates every
 * button once it ends. DebugButtonMessage takes the commands: value 0 toggles the menu, 1 to 4
 * move to a game state through LOADING, and 5 signals a scene object and then closes the menu.
 */
using UnityEngine;
using LittleEmpire2;
using LittleEmpire2.GameLogic.GameState;
public class DebugToolUIController : MonoBehaviour {

    public GameObject[] buttons;
    public GameObject table;
    /*UI STATE*/
    enum UIState
    {
        eWaitToIn,
        eIn,
        eInitButtons,
        eWaitToOut,
        eOut,
    }
    private Animation animationComponent;
    private float timerBetweenAllButtons;
    private int currentButtonIndex;
    /// <summary>
    /// Starts at eWaitToIn, the enum's default value.
    /// </summary>
    UIState currentState;

    // Use this for initialization
    void Start()
    {
        animationComponent = table.animation;
    }

    // Update is called once per frame
    void Update()
    {
        if (currentState == UIState.eWaitToIn)
        {
            currentButtonIndex = 0;
            // Starts above the 0.1-second step, so the first button appears on the first
            // eInitButtons frame.
            timerBetweenAllButtons = 1;
        }
        else if (currentState == UIState.eIn)
        {
            // Buttons are revealed only after the show animation has stopped playing.
            if (animationComponent.isPlaying == false)
            {
                currentState = UIState.eInitButtons;
            }
        }
        else if (currentState == UIState.eInitButtons)
        {
            ShowAllTheButtons();
        }
        else if(currentState == UIState.eWaitToOut)
        {

        }
        else if (currentState == UIState.eOut)
        {
            // Buttons are hidden only after the hide animation ends; after that, the menu can be
            // opened again.
            if (animationComponent.isPlaying == false)
            {
                currentState = UIState.eWaitToIn;
                foreach (GameObject button in buttons)
                {
                    button.SetActive(false);
                }
            }

        }

    }

    void ShowAllTheButtons()
    {

        if (currentButtonIndex < buttons.Length)
        {
            // Reveals one button per 0.1 seconds after the first. With five buttons, the last one
            // appears roughly 0.4 seconds after the first, and then the state moves to eWaitToOut.
            timerBetweenAllButtons += Time.deltaTime;
            if (timerBetweenAllButtons > 0.1f)
            {
                buttons[currentButtonIndex].SetActive(true);
                timerBetweenAllButtons = 0;
                currentButtonIndex = currentButtonIndex + 1;
            }
        }
        else
        {
            currentState = UIState.eWaitToOut;
        }
    }



    void ShowTable()
    {
        // Toggles only from the two resting states; a call made while an animation or the button
        // reveal is running is ignored.
        if (currentState == UIState.eWaitToIn)
        {
            animationComponent.Play("XTable");
            currentState = UIState.eIn;
        }
        else if (currentState == UIState.eIn)
        {

        }
        else if (currentState == UIState.eInitButtons)
        {

        }
        else if (currentState == UIState.eOut)
        {

        }
        else if (currentState == UIState.eWaitToOut)
        {
            animationComponent.Play("XTableBack");
            currentState = UIState.eOut;
        }
    }




    private void DebugButtonMessage(int value)
    {
        if (value == 0)
        {
            ShowTable();
        }
        else if(value == 1)
        {
            // Each jump pushes the target state as waiting before switching to LOADING, and passes
            // a name to LoadingStateParam.
            App.CurGame.GameStateMgr.PushWaitingState(GameStateID.LOGIN, new LoginStateParam());
            LoadingStateParam param1 = new LoadingStateParam("Login", true);
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, param1);
        }
        else if(value == 2)
        {
            App.CurGame.GameStateMgr.PushWaitingState(GameStateID.VIEW_OTHERS, new ViewOthersStateParam());
            LoadingStateParam param2 = new LoadingStateParam("Others", true);
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, param2);
        }
        else if (value == 3)
        {
            App.CurGame.GameStateMgr.PushWaitingState(GameStateID.BATTLE, new BattleStateParam());
            LoadingStateParam param3 = new LoadingStateParam("Battle", true);
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, param3);
        }
        else if (value == 4)
        {
            App.CurGame.GameStateMgr.PushWaitingState(GameStateID.NEW_BATTLE, new NewBattleStateParam());
            LoadingStateParam param4 = new LoadingStateParam("NewBattle", true);
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.LOADING, param4);
        }
        else if (value == 5)
        {
            // The menu closes only when the object is found; ChangeMode is sent without requiring
            // a receiver.
            GameObject obj = GameObject.Find("macnimeRobot");
            if (null != obj)
            {
                obj.SendMessage("ChangeMode", SendMessageOptions.DontRequireReceiver);
                ShowTable();
            }
        }
    }
}
