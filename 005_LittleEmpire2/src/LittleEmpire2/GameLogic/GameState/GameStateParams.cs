/*
 * Defines the argument objects passed to GameState.Enter: an empty base type plus one subclass per
 * state. Most subclasses are empty markers, while the loading, switching, 3D battle and adventure
 * chapter params carry data. AdventureChapterStateParam also records the last instance built in a
 * static slot, readable through s_Current.
 */
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.GameState
{
    public class GameStateParam
    {
        public GameStateParam()
        {
        }
    }
    class LoadingStateParam : GameStateParam
    {
        public string      m_NestState;               // 响应GameStateID命令，等场景加载完后切换到下个状态

        /// <summary>
        /// Defaults to true; the shown callers pass only the scene name, such as "Login" or
        /// "zhucheng".
        /// </summary>
        public bool m_IsSwitchState;

        public LoadingStateParam(string nextState, bool bSwitchState = true)
        {
            this.m_NestState = nextState;
            this.m_IsSwitchState = bSwitchState;
        }
    }
    class SwitchingStateParam : GameStateParam
    {
        public enum SwitchingStyle
        {
            Gate,
            Cloud,
            Normal,
            Fan
        }

        /// <summary>
        /// Its ordinal indexes switchingPrefabArray, so the enum and the array must keep the same
        /// length and order.
        /// </summary>
        public SwitchingStyle m_SwitchingStyle;
        // The scene loaded behind the transition, and the state entered with m_NextStateParams.
        public string m_scene;
        public int m_state;
        // Set when the entered state closes the transition itself (SwitchingState.CloseSwitchingManually).
        public bool metaDataCgRelated;
        public int m_NextCityID;
        public string m_BuildingGuid;
        public GameStateParam m_NextStateParams;

        public bool m_hasSwitch = false;

        /// <summary>
        /// All four entries hold the same path, so every style resolves to one prefab.
        /// </summary>
        private readonly string[] switchingPrefabArray = { "SceneSwitching/FanSwitching/FanSwitchingPrefab",
                                                             "SceneSwitching/FanSwitching/FanSwitchingPrefab",
                                                             "SceneSwitching/FanSwitching/FanSwitchingPrefab",
                                                             "SceneSwitching/FanSwitching/FanSwitchingPrefab"};

        public string switchingPrefab
        {
            // Example: Cloud has ordinal 1 and reads index 1. A style added to the enum without a
            // fifth array entry would throw IndexOutOfRangeException here.
            get { return switchingPrefabArray[(int)m_SwitchingStyle]; }
        }
    }
    class LoginStateParam : GameStateParam
    {
        public LoginStateParam()
        {
        }
    }
    class BattleStateParam : GameStateParam
    {
        public BattleStateParam()
        {
        }
    }

    class BuildingStateParam : GameStateParam
    {
        public BuildingStateParam()
        {
        }
    }

    class ViewOthersStateParam : GameStateParam
    {
        public ViewOthersStateParam()
        {
        }
    }
    class NewBattleStateParam : GameStateParam
    {
        public NewBattleStateParam()
        {
        }
    }
    class Battle3DStateParam : GameStateParam
    {
        public int m_3DAttackerPlayerId;
        public Battle3DStateParam(int attackerPlayerid)
        {
            m_3DAttackerPlayerId = attackerPlayerid;
        }
    }
    class BundleDownLoadStateParam : GameStateParam
    {
        public BundleDownLoadStateParam()
        {
        }
    }
    class AdventureChapterStateParam : GameStateParam
    {
        public int                                          m_nChapterId { get; private set; }
        /// <summary>
        /// -1 is the default when no last passed id is given.
        /// </summary>
        public int                                          m_nLastPasssedId = -1;
        public bool                                         m_ClearTempReward = false;
        public AdventureChapterState.AdventureMode   m_mode = AdventureChapterState.AdventureMode.Normal;

        /// <summary>
        /// Written by every constructor, so s_Current is the most recently constructed param,
        /// whether or not it was ever passed to a state.
        /// </summary>
        private static AdventureChapterStateParam           s_CurrentParam = null;

        public AdventureChapterStateParam( int nChapterId , bool bClearTempReward = false , int nLastPassedId = -1 , AdventureChapterState.AdventureMode mode = AdventureChapterState.AdventureMode.Normal )
        {
            this.m_nChapterId = nChapterId;
            this.m_ClearTempReward = bClearTempReward;
            this.m_nLastPasssedId = nLastPassedId;
            this.m_mode = mode;

            s_CurrentParam = this;
        }
        public static AdventureChapterStateParam s_Current
        {
            get { return s_CurrentParam; }
            private set { s_CurrentParam = value; }
        }

        /// <summary>
        /// After this, s_Current returns null until another param is constructed.
        /// </summary>
        public static void ResetCurrentParam()
        {
            s_Current = null;
        }
    }
}
