/*
 * Plays a scenario from scenarioConfig, which must be set before activation because Active passes
 * it to the view's StartScenario. On close, a 3D battle state is told its start or end scene movie
 * is over, chosen by the scenario's GamePointType. In building state the main UI frame is
 * reopened. The skip click is only forwarded to the view.
 */
using UnityEngine;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Controller;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.Storage;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.Base.Sound;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ScenarioFrame : GUIFrame
    {
        public LittleEmpire2.GameLogic.Conf.ScenarioConfig scenarioConfig;

        public ScenarioFrame(int frameID)
            : base(frameID)
        {
            // With these three flags off, the frame can't be left through return-to-city or the
            // back key, and it does not close other frames to render.
            bSupportReturnToCity = false;
            bCloseOtherFrameToRender = false;
            bSupportBackKey = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            base.RegisterHandlers(guiMsgMgr);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnScenarioCloseBtn"), OnCloseBtn);
            guiMsgMgr.RegisterHandler(SysUtil.StringToHash("OnScenarioSkipBtn"), OnSkipBtn);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr guiMsgMgr)
        {
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnScenarioCloseBtn"), OnCloseBtn);
            guiMsgMgr.UnRegisterHandler(SysUtil.StringToHash("OnScenarioSkipBtn"), OnSkipBtn);
            base.UnRegisterHandlers(guiMsgMgr);

        }

        public void OnCloseBtn(GUIMsg msg)
        {
            if (App.CurGame.GameStateMgr.CurrentState is Battle3DState)
            {
                Battle3DState rslt = (Battle3DState)App.CurGame.GameStateMgr.CurrentState;
                // A GamePointType equal to SCENARIO_CONFIG_DATE_BEFORE ends the start movie. Any
                // other value ends the end movie.
                if (scenarioConfig.GamePointType == ScenarioConfigManager.SCENARIO_CONFIG_DATE_BEFORE)
                {
                    rslt.StartSceneMovieOver();
                }
                else
                {
                    rslt.EndSceneMovieOver();
                }
            }
            // This check is separate from the battle check above.
            BuildingState bs = App.CurGame.GameStateMgr.CurrentState as BuildingState;
            if (bs != null)
            {
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.MAIN_UI_FRAME);
            }
            // The frame closes in every state, after the state-specific steps.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);
        }

        public void OnSkipBtn(GUIMsg msg)
        {
            // The skip logic lives in the view wrapper.
            CallWapperFunction("OnSkipBtn", null);
        }

        public override void Active()
        {

            base.Active();
            CallWapperFunction("StartScenario", scenarioConfig);
        }

    }
}
