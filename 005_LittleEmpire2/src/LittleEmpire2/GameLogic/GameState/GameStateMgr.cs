using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.GameState
{
    /// <summary>
    /// Holds every game state by ID and runs the current one. SwitchTo leaves the current state
    /// and enters the next at once; PushWaitingState keeps a state for a loading state to enter
    /// once its scene is loaded.
    /// </summary>
    public class GameStateMgr
    {
        private Dictionary<int, GameState> m_States = new Dictionary<int, GameState>();
        private int m_WaitingStateID = GameStateID.START;
        private GameStateParam m_WaitingStateParam;

        public bool retryAgin;

        public GameState CurrentState
        {
            get;
            private set;
        }

        public void Start()
        {
        }

        public void Register(GameState state)
        {
            state.SetMgr(this);
            m_States[state.m_nID] = state;
        }

        public void SwitchTo(int stateID, GameStateParam param)
        {
            GameState next;
            if (!m_States.TryGetValue(stateID, out next))
            {
                Logger.LogError("GameStateMgr: no state " + stateID);
                return;
            }
            if (CurrentState != null)
            {
                CurrentState.Exit();
            }
            CurrentState = next;
            next.Enter(param);
        }

        public void PushWaitingState(int stateID, GameStateParam param)
        {
            m_WaitingStateID = stateID;
            m_WaitingStateParam = param;
        }

        /// <summary>
        /// Enters the state kept by PushWaitingState, once; false when none is waiting.
        /// </summary>
        public bool SwitchToWaitingState()
        {
            if (m_WaitingStateID == GameStateID.START)
            {
                return false;
            }
            int stateID = m_WaitingStateID;
            m_WaitingStateID = GameStateID.START;
            SwitchTo(stateID, m_WaitingStateParam);
            return true;
        }

        public void Update()
        {
            if (CurrentState != null)
            {
                CurrentState.Update();
            }
        }

        public void OnGUI()
        {
            if (CurrentState != null)
            {
                CurrentState.OnGUI();
            }
        }

        public void ShutDown()
        {
            if (CurrentState != null)
            {
                CurrentState.Exit();
                CurrentState = null;
            }
            foreach (GameState state in m_States.Values)
            {
                state.Release();
            }
            m_States.Clear();
        }
    }
}
