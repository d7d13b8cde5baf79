/*
 * Artifact enhance frame. A caller stores a hero artifact view in the public m_ArtifactView field,
 * and each activation passes it to the view's SetData. A close message deactivates the frame by
 * its own frameID.
 */
using com.zenmera.highlordserver.proto.config;
using LittleEmpire2.GameLogic.GameState;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI.LogicFrame
{
    public class ArtifactEnhanceFrame : GUIFrame
    {
        /// <summary>
        /// Read only in Active, so it must be assigned before the frame is activated. Whatever it
        /// holds, null included, is passed on as it is.
        /// </summary>
        public PBViewHeroArtifact m_ArtifactView;

        public ArtifactEnhanceFrame(int id):base(id)
        {
            // Enables the base frame's fade-in and fade-out animation.
            m_PlayFadeInOutAnimation = true;
        }       

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetData", m_ArtifactView);
        }
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(LittleEmpire2.Base.Util.SysUtil.StringToHash("OnArtifactEnhanceCloseBtn"), OnArtifactEnhanceCloseBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            // Its own handler is removed before the base handlers, the reverse of the order in
            // RegisterHandlers.
            msgMgr.UnRegisterHandler(LittleEmpire2.Base.Util.SysUtil.StringToHash("OnArtifactEnhanceCloseBtn"), OnArtifactEnhanceCloseBtn);
            base.UnRegisterHandlers(msgMgr);
        }
        private void OnArtifactEnhanceCloseBtn(GUIMsg msg)
        {
            // Closes by this frame's own frameID.
            App.CurGame.GUIFrameMgr.DeActive(frameID, false);

        }

    }
}
