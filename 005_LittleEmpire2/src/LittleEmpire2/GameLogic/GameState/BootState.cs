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

            GamePrepare();

            // Clears any input operation manager while startup is under way.
            App.s_Instance.m_Input.SetOpMgr( null );

            // The download state is queued first so the loading screen opened below proceeds into
            // it.
            App.s_Instance.m_StateMachine.PushWaitingState( GAME_STATE.BUNDLE_DOWNLOAD_STATE, new BundleDownLoadStateParam() );
            LoadingStateParam temp = new LoadingStateParam( "DownLoading", true );
            App.s_Instance.m_StateMachine.SwitchTo( GAME_STATE.BACKGROUND_LOADING, temp );
        }

        public override void Update()
        {
        }

        public override void Exit()
        {
        }

        private void GamePrepare()
        {
            // Configuration is loaded before the interface and data systems are built, since those
            // steps follow it in this order.
            App.s_ConfMgr.InitMultiConf();
            App.s_Instance.m_DataSvr.InitXMLConfig();
            RegisterGuiAssets();
            // Builds the interface frames after their common assets are registered.
            GUIFrameFact.BuildUndeadGUI();

            GUIFrameFact.BuildBundleGUI();

            DataSysFact.Build(App.s_Instance.m_DataMgr);

            HttpMsgFact.Build( App.s_NetInstance.m_MessageNetwork );
        }

        private void RegisterGuiAssets()
        {
            GuiAssetRegister.RegisterGuiFrameCommonAssetes();
        }
    }
}
