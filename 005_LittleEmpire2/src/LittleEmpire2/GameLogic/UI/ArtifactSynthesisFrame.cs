/*
 * Synthesis panel whose static ins points at the newest instance. Activation runs base.Active and
 * then the wrapper's InitUI. Deactivation resets shared wrapper state and re-initialises the loot
 * frame when that frame is open.
 */
using LittleEmpire2.Base.Util;
using UnityEngine;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.UI
{
    class ArtifactSynthesisFrame : GUIFrame
    {
        static public ArtifactSynthesisFrame ins = null;

        public ArtifactSynthesisFrame(int dependentFrameID) : base(dependentFrameID)
        {
            ArtifactSynthesisFrame.ins = this;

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
                      
            CallWapperFunction("InitUI");
           
        }
        public override void DeActive()
        {
            base.DeActive();

            // CurValue is static on the wrapper type, so it outlives this frame; zeroing it here
            // means it reads 0 after every close.
            ArtifactSynthesisFrameWrapper.CurValue = 0;
            // The loot frame's InitUI is rerun only while that frame is open; a closed loot frame
            // is left alone.
            if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.LOOT_FRAME))
            {
                LootFrame.m_Instance.CallWapperFunction("InitUI");
            }
        }

        public void CacheStack() 
        {
            // Does nothing until rootObject exists; once it does, the root must carry an
            // ArtifactSynthesisFrameWrapper, whose CacheGidStack does the work.
            if (null != rootObject)
            {
               this.rootObject.GetComponent<ArtifactSynthesisFrameWrapper>().CacheGidStack();                                           
            }            
        }

    }
}
