/*
 * Artifact material detail frame opened through the static ShowFrame, which writes the private
 * artifact and quantity flag onto the registered frame instance and then activates it, so Active
 * can forward both to the wrapper.
 */
using LittleEmpire2.Base.Util;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ArtifactMaterialInfoFrame : GUIFrame
    {
        
        private PBViewHeroArtifact targetArtifact;
        private bool showQuantity;


        public ArtifactMaterialInfoFrame(int dependentFrameID) : base(dependentFrameID)
        {
            NeedCache = true;
        }
        public static void ShowFrame(PBViewHeroArtifact viewItem, bool showQuantity)
        {
            // The fields are written before activation is requested, so Active, which reads them,
            // sees the new values; the frame registered under ARTIFACT_MATERIAL_INFO_FRAME must be
            // of this type.
            ArtifactMaterialInfoFrame frame = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.ARTIFACT_MATERIAL_INFO_FRAME) as ArtifactMaterialInfoFrame;
            frame.targetArtifact = viewItem;
            frame.showQuantity = showQuantity;
            App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ARTIFACT_MATERIAL_INFO_FRAME);
        }

        internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("ArtifactMaterialInfoCloseBtn"), OnCloseBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.UnRegisterHandlers(msgCenter);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("ArtifactMaterialInfoCloseBtn"), OnCloseBtn);
        }
        private void OnCloseBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(this.frameID);
        }

        public override void Active()
        {
            base.Active();
            // The quantity flag reaches the wrapper before the data it applies to.
            CallWapperFunction("SetShowQuantity",showQuantity);
            CallWapperFunction("SetData", targetArtifact);
        }
    }
}
