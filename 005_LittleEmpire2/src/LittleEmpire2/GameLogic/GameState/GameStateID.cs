/*
 * Integer ids for game states, passed to state constructors and to GameStateMgr calls such as
 * SwitchTo and PushWaitingState.
 */
namespace LittleEmpire2.GameLogic.GameState
{
    public class GameStateID
    {
        /// <summary>
        /// No state is registered for START in GameStateFactory, and no constant uses the value 1.
        /// </summary>
        public const int START = 0;

        public const int LOADING = 2;
        public const int LOGIN = 3;
        public const int BUILDING = 4;
        public const int BATTLE = 5;
        public const int VIEW_OTHERS = 6;
        public const int NEW_BATTLE = 7;
        public const int BATTLE_3D = 8;
        public const int BUNDLE_DOWNLOAD = 9;

        public const int ADVENTURE_LEVELMAP = 10;
        public const int ADVENTURE_CHAPTER = 11;
        public const int SWITCH = 12;

        public const int STATE_UI_SANDBOX = 1000;
    }
}
