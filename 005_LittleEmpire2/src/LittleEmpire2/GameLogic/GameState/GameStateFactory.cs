/*
 * Builds the state table by registering one new instance of each state class with the given
 * GameStateMgr, each keyed by its GameStateID constant. Twelve states are registered, and START
 * has none.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    class GameStateFactory
    {
        public GameStateFactory()
        {
        }

        public static void Build(GameStateMgr gameStateMgr)
        {
            // Each constructor receives its id, which GameState stores in m_nID. A new state needs
            // both a constant in GameStateID and a registration line here.
            gameStateMgr.Register(new LoadingState(GameStateID.LOADING));

            gameStateMgr.Register(new LoginState(GameStateID.LOGIN));
            gameStateMgr.Register(new BuildingState(GameStateID.BUILDING));
            gameStateMgr.Register(new BattleState(GameStateID.BATTLE));
            gameStateMgr.Register(new ViewOtherState(GameStateID.VIEW_OTHERS));
            gameStateMgr.Register(new NewBattleState(GameStateID.NEW_BATTLE));
            gameStateMgr.Register(new Battle3DState(GameStateID.BATTLE_3D));
            gameStateMgr.Register(new BundleDownLoadState(GameStateID.BUNDLE_DOWNLOAD));
            gameStateMgr.Register(new AdventureLevelMapState(GameStateID.ADVENTURE_LEVELMAP));
            gameStateMgr.Register(new AdventureChapterState(GameStateID.ADVENTURE_CHAPTER));
            gameStateMgr.Register(new SwitchingState(GameStateID.SWITCH));

            gameStateMgr.Register(new UISandboxState(GameStateID.STATE_UI_SANDBOX));
        }
    }
}
