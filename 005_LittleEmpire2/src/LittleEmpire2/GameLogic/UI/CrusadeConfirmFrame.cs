/*
 * Confirmation dialog for a crusade opponent: activation asks the wrapper to build its UI, and
 * ConfirmChooseOpponent sends the static selectedOpponent's index through HttpCrusadeSender.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.HttpMsgSender;

namespace LittleEmpire2.GameLogic.UI
{
    class CrusadeConfirmFrame : GUIFrame
    {
        #region real code

        public static CrusadeConfirmFrame m_Instance = null;

        /// <summary>
        /// Shared across instances and set outside this class; it must be non-null before
        /// ConfirmChooseOpponent reads its index.
        /// </summary>
        public static PBViewCrusade.PBOpponent selectedOpponent;

        public CrusadeConfirmFrame(int pFrameId) : base(pFrameId)
	    {
            m_Instance = this;
            NeedFullScreenMat = false;
            HideDisableUpInput = true;
	    }

        internal override void RegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.RegisterHandlers(gUIMsgMgr);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr gUIMsgMgr)
        {
            base.UnRegisterHandlers(gUIMsgMgr);
        }

        public void ConfirmChooseOpponent()
        {
            HttpCrusadeSender.SendPBCrusadeChooseOpponentMessage(selectedOpponent.index);
        }
        
        public override void Active()
        {
            base.Active();
            CallWapperFunction("InitUI");
        }
        #endregion	
    }
}
