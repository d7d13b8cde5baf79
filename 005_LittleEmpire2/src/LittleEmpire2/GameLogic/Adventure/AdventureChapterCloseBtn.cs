/*
 * Sends the player from the adventure chapter screen back to the building state through the SWITCH
 * state, accepting one click per enable.
 */
using LittleEmpire2.Base;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Adventure
{
    public class AdventureChapterCloseBtn : MonoBehaviour
    {
        private bool mIsClicked = false;                                    // 标记点击防卡死

        public bool IsClicked
        {
            get
            {
                return mIsClicked;
            }
        }

        private void OnEnable()
        {
            // Cleared on every enable, so a reused button accepts one click again.
            mIsClicked = false;
        }

        private void OnClick()
        {
            // Later clicks only log, so the switch and its sound run at most once until the object
            // is re-enabled.
            if (!mIsClicked)
            {
                SwitchingStateParam param = new SwitchingStateParam();
                param.m_scene = "zhucheng";
                param.m_state = GameStateID.BUILDING;
                param.m_NextStateParams = new BuildingStateParam();
                param.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
                App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, param);
                App.Sound.Play(AudioResources.build_placing, false, false, 1f);
                Logger.Log("On Adventure Chapter close button click.");
                mIsClicked = true;
            }
            else
            {
                Logger.Log("On Adventure Chapter close button click (duplicate).");
            }
        }
    }
}
