/*
 * Material panel whose only behaviour of its own is closing: the ArtifactMaterialCloseBtn message
 * hash is registered and removed along with the base handlers, and its handler deactivates this
 * frame.
 */
using LittleEmpire2.Base.Util;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    public class ArtifactMaterialFrame : GUIFrame
    {

        public ArtifactMaterialFrame(int dependentFrameID) : base(dependentFrameID)
        {
            NeedCache = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("ArtifactMaterialCloseBtn"), OnCloseBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.UnRegisterHandlers(msgCenter);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("ArtifactMaterialCloseBtn"), OnCloseBtn);
        }
        private void OnCloseBtn(GUIMsg msg)
        {
            // Uses this.frameID rather than a fixed GUIFrameID, so it closes whichever frame id
            // this instance carries.
            App.CurGame.GUIFrameMgr.DeActive(this.frameID);
          
        }
    }
}
