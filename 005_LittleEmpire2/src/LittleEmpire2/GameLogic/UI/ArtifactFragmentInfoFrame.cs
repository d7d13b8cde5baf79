/*
 * Shows an artifact fragment. The constructor publishes the newest instance through the static ins
 * field, and handlers for the XMessage hash are added and removed alongside the base ones. Each
 * activation runs base.Active first and then asks the wrapper, by function name, to run RefreshUI.
 */
using LittleEmpire2.Base.Util;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class ArtifactFragmentInfoFrame : GUIFrame
    {
        static public ArtifactFragmentInfoFrame ins;

        /// <summary>
        /// Public and not read anywhere in this class, like type below; whatever they hold is set
        /// by code outside it.
        /// </summary>
        public PBViewArtifactFragment m_pbViewArtifactFragment;
        public int type;

        public ArtifactFragmentInfoFrame(int dependentFrameID) : base(dependentFrameID)
        {
            ArtifactFragmentInfoFrame.ins = this;

            NeedCache = true;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.RegisterHandlers(msgCenter);
            msgCenter.RegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }
        internal override void UnRegisterHandlers(GUIMsgMgr msgCenter)
        {
            base.UnRegisterHandlers(msgCenter);
            msgCenter.UnRegisterHandler(SysUtil.StringToHash("XMessage"), HandleXMessage);
        }

        private void HandleXMessage(GUIMsg msg)
        {
            XGUIMsg xmsg = msg as XGUIMsg;
            if (null == xmsg)
            {
                return;
            }
        }

        public override void Active()
        {
            base.Active();
           
            CallWapperFunction("RefreshUI");
        }
    }
}
