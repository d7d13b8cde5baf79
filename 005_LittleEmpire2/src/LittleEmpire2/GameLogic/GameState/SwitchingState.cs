/*
 * Covers the screen with a transition prefab, asks LevelMgr to load the scene, and switches to the
 * next state when the scene is loaded. The overlay is kept in a static field, so whichever state
 * is entered next can still close it.
 */
using LittleEmpire2.Base.ResMgr;
using UnityEngine;

namespace LittleEmpire2.GameLogic.GameState
{
    /// <summary>
    /// Covers the screen with the transition of SwitchingStateParam, loads its scene and enters
    /// its state. The transition closes then, or, with metaDataCgRelated, when the entered state
    /// calls CloseSwitchingManually.
    /// </summary>
    public class SwitchingState : GameState
    {
        /// <summary>
        /// Static so the entered state can close the overlay after this state has exited.
        /// </summary>
        private static GameObject s_Switching;

        private SwitchingStateParam m_Param;

        public SwitchingState(int nID)
            : base(nID)
        {
        }

        public static void CloseSwitchingManually()
        {
            if (s_Switching != null)
            {
                Object.Destroy(s_Switching);
                s_Switching = null;
            }
        }

        public override void Enter(GameStateParam Param)
        {
            m_Param = Param as SwitchingStateParam;
            // Drops any overlay left from an earlier switch, so at most one exists.
            CloseSwitchingManually();
            s_Switching = Object.Instantiate(App.Resource.LoadRes(m_Param.switchingPrefab)) as GameObject;
            LevelListener listener = new LevelListener();
            listener.onLevelLoaded = OnLevelLoaded;
            App.Level.LoadLevel(m_Param.m_scene, listener);
        }

        private void OnLevelLoaded(string sceneName)
        {
            // Ignores the load when another switch has already left this state.
            if (m_StateMgr.CurrentState != this)
            {
                return;
            }
            m_Param.m_hasSwitch = true;
            // The next state is entered while the overlay still covers the screen.
            m_StateMgr.SwitchTo(m_Param.m_state, m_Param.m_NextStateParams);
            if (!m_Param.metaDataCgRelated)
            {
                CloseSwitchingManually();
            }
        }
    }
}
