using LittleEmpire2.Base.ResMgr;

namespace LittleEmpire2.GameLogic.GameState
{
    /// <summary>
    /// Shows the loading screen, loads the scene LoadingStateParam names and then, when asked to,
    /// enters the state kept by PushWaitingState. The state entered closes the loading screen.
    /// </summary>
    public class LoadingState : GameState
    {
        private const int LOADING_FRAME = 2;

        private LoadingStateParam m_Param;

        public LoadingState(int nID)
            : base(nID)
        {
        }

        public override void Enter(GameStateParam Param)
        {
            Logger.Log("Loading State Begin...");
            m_Param = Param as LoadingStateParam;
            App.CurGame.GUIFrameMgr.Active(LOADING_FRAME);
            LevelListener listener = new LevelListener();
            listener.onLevelLoaded = OnLevelLoaded;
            App.Level.LoadLevel(m_Param.m_NestState, listener);
        }

        private void OnLevelLoaded(string sceneName)
        {
            // A later switch may have left this state before the scene was in.
            if (m_StateMgr.CurrentState != this)
            {
                return;
            }
            if (m_Param.m_IsSwitchState)
            {
                m_StateMgr.SwitchToWaitingState();
            }
        }
    }
}
