/*
 * Shows one artifact's details: callers set the public fields, then activation pushes them to the
 * wrapper by function name in this order: data, target hero, compose-guide flag, then one display
 * mode.
 */
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.DataSystem.Extension;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ArtifactInfoFrame : GUIFrame
    {

        /// <summary>
        /// These fields keep their values between activations because nothing here resets them.
        /// </summary>
        public PBViewHeroArtifact artifact;
        public long targetHeroID;
        public bool isRich;
        public bool isPreview;
        public bool hideComposeGuide;

        public ArtifactInfoFrame(int dependentFrameID)
            : base(dependentFrameID)
        {
            NeedCache = true;
        }

        public override void Active ()
        {
			base.Active ();
            CallWapperFunction("SetData",artifact);  
            CallWapperFunction("SetTargetHeroID",targetHeroID);            
            CallWapperFunction("HideComposeGuide",hideComposeGuide); 
            
            // Preview takes precedence: when isPreview is true only SetPreview(true) is sent and
            // isRich is ignored; otherwise SetRichMode gets isRich and SetPreview is not sent, so
            // isPreview false with isRich true sends SetRichMode(true).
            if (isPreview)
            {
                CallWapperFunction("SetPreview",isPreview);                
            }else
            {
                CallWapperFunction("SetRichMode",isRich);
            }
				
		}
        internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("OnArtifactInfoCloseBtn"), OnArtifactCloseBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("OnArtifactInfoCloseBtn"), OnArtifactCloseBtn);
            base.UnRegisterHandlers(msgCenter);
        }
        private void OnArtifactCloseBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);    
        }
    }
}
