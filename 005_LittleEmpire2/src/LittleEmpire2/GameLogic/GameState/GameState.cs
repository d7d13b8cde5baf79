/*
 * Abstract base for every game state: an id fixed at construction, the owning GameStateMgr
 * assigned later through the internal SetMgr, and empty virtual hooks Enter, Exit, Update, OnGUI
 * and Release that subclasses override as needed.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    /// <summary>
    /// 游戏阶段状态，所有状态的基类
    /// </summary>
    public abstract class GameState
    {
        public GameState(int nID)
        {
            m_nID = nID;
        }

        public int m_nID
        {
            get;
            private set;
        }

        public GameStateMgr m_StateMgr
        {
            get;
            private set;
        }
        internal void SetMgr(GameStateMgr mgr)
        {
            this.m_StateMgr = mgr;
        }

        public virtual void Release()
        {
        }

        // 进入游戏状态，不同状态可能由不同的传参方式
        public virtual void Enter(GameStateParam Param)
        {
        }

        public virtual void Exit()
        {
        }

        public virtual void Update()
        {

        }

        public virtual void OnGUI()
        {
        }
    }
}
