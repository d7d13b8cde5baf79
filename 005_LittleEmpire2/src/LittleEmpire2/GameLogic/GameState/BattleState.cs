/*
 * Handles the battle phase of the game. On entry it clears the logic scene's op manager. Each GUI
 * frame it draws a "To Home" button that pushes a BUILDING waiting state, then switches to LOADING
 * with the "Home" target. Update and Exit do nothing.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BattleState : GameState
    {
        public BattleState( int a )
            : base( a )
        {

        }
        public override void Enter( GameStateParam param )
        {
            Logger.Log( "Battle State Begin..." );

            App.CurGame.LogicSceneMgr.SetOpMgr(null);
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
        }

        public override void OnGUI()
        {
            // On a 1920x1080 screen the 256x48 button's top-left corner is at (1720, 940).
            if( GUI.Button( new Rect( ( Screen.width - 200 ), ( Screen.height / 2 + 400 ), 256, 48 ), "To Home" ) )
            {
                // The waiting state is pushed before SwitchTo, so the BUILDING request is already
                // recorded when LOADING starts.
                App.CurGame.GameStateMgr.PushWaitingState( GameStateID.BUILDING, new BuildingStateParam() );
                LoadingStateParam loadingStateParam = new LoadingStateParam( "Home", true );
                App.CurGame.GameStateMgr.SwitchTo( GameStateID.LOADING, loadingStateParam );
            }
        }
    }
}
