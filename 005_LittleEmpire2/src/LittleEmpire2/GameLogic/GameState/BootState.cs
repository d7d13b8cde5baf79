/*
 * Prepares the game once when this state is entered. It loads the language and user-name configs,
 * registers the common GUI assets and builds the GUI frames, data systems and HTTP messages. It
 * then clears the op manager, pushes BUNDLE_DOWNLOAD as the waiting state and switches to LOADING
 * with the "DownLoading" target.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.NetWork;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.GameState
{
    public class BootState : GameState
    {
        public BootState( int a )
            : base( a )
        {

        }
        public override void Enter( GameStateParam param )
        {
            Logger.Log( "Boot State Begin..." );

            // Runs before any state switch, so the managers are set up before LOADING begins.
            GamePrepare();

            App.CurGame.LogicSceneMgr.SetOpMgr( null );

            // The pattern matches BattleState: the waiting state goes first, then the switch to
            // LOADING.
            App.CurGame.GameStateMgr.PushWaitingState( GameStateID.BUNDLE_DOWNLOAD, new BundleDownLoadStateParam() );
            LoadingStateParam temp = new LoadingStateParam( "DownLoading", true );
            App.CurGame.GameStateMgr.SwitchTo( GameStateID.LOADING, temp );
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
        }

        private void GamePrepare()
        {
            // Both configs load before any GUI frame is built below.
            App.Multilanguage.InitMultiConf();
            App.CurGame.UserNameMgr.InitXMLConfig();
            RegisterGuiAssets();
            GUIFrameFact.BuildUndeadGUI();

            GUIFrameFact.BuildBundleGUI();

            // These calls fill existing managers rather than creating them here.
            DataSysFact.Build(App.CurGame.DataSysMgr);

            HttpMsgFact.Build( App.Http.MsgMgr );
        }

        private void RegisterGuiAssets()
        {
            GuiAssetRegister.RegisterGuiFrameCommonAssetes();
        }
    }
}
