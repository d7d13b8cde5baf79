/*
 * Artifact wear frame: each activation passes targetHeroID to the wrapper's SetTargetHeroID, and
 * the OnArtifactWearCloseBtn message logs a line and closes the frame.
 */
using LittleEmpire2.Base.Util;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ArtifactWearFrame : GUIFrame
    {
        /// <summary>
        /// Starts at 0 and is not reset here, so whatever a caller last set is sent again on every
        /// later activation.
        /// </summary>
        public long targetHeroID=0;

        public ArtifactWearFrame(int dependentFrameID) : base(dependentFrameID)
        {
            NeedCache = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("OnArtifactWearCloseBtn"), OnArtifactCloseBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("OnArtifactWearCloseBtn"), OnArtifactCloseBtn);
            base.UnRegisterHandlers(msgCenter);
        }
        private void OnArtifactCloseBtn(GUIMsg msg)
        {
            Logger.Log("On artifact close btn in artifact wear UI.");
            App.CurGame.GUIFrameMgr.DeActive(frameID);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetTargetHeroID",targetHeroID);            
        }
    }
}
