/*
 * A GUI frame with no handlers or state of its own; its constructor sets
 * NeedUnCoveredByOtherFrame, so everything else comes from the GUIFrame base.
 */
using LittleEmpire2.Base.NetWork;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;
using com.zenmera.highlordserver.proto;
using LittleEmpire2.Base.Sound;


namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class SpeakerTestFrame : GUIFrame
    {
        public SpeakerTestFrame(int frameId) : base(frameId)
        {
            NeedUnCoveredByOtherFrame = true;
        }
    }
}
