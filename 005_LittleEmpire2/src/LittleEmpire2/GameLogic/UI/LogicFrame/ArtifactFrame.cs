/*
 * Artifact list frame whose own code only closes it on the OnArtifactCloseBtn message, removing
 * that handler before the base ones; its public flags and target hero id are set and read by code
 * outside this class.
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
    public class ArtifactFrame : GUIFrame
    {
        /// <summary>
        /// None of these fields is reset on activation or close here, so a value set once stays
        /// until outside code changes it.
        /// </summary>
        public bool isCloseToTown = false;
        public long targetHeroId = 0;
        public bool probe = false;
        public ArtifactFrame(int dependentFrameID)
            : base(dependentFrameID)
        {
            NeedCache = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("OnArtifactCloseBtn"), OnArtifactCloseBtn);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("OnArtifactCloseBtn"), OnArtifactCloseBtn);
            base.UnRegisterHandlers(msgCenter);
        }
        private void OnArtifactCloseBtn(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(frameID);    
        }

        // The list items' right button enhances instead of equipping while this is set.
        public bool isEnhanceMode = false;
        // Set by the battle result screen when it sends the player here.
        public bool BackToThisFrame = false;
        /// <summary>
        /// Starts false and, like the fields above, is not touched by this class.
        /// </summary>
        public bool IsComposeSelected = false;
    }
}
