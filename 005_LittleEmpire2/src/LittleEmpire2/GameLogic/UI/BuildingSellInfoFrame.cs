/*
 * Confirmation dialog for selling a building. A caller sets TargetBuilding and Description before
 * activating the frame, and Active passes Description to the view through CallWapperFunction. The
 * OK and cancel messages both close the dialog, but only OK resets the building's state and sends
 * the sell request.
 */
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using LittleEmpire2.Base.Sound;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;

namespace LittleEmpire2.GameLogic.UI
{
    class BuildingSellInfoFrame : GUIFrame
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed frame; other code
        /// can reach the frame through it to fill TargetBuilding and Description.
        /// </summary>
        public static BuildingSellInfoFrame Instance = null;

        /// <summary>
        /// Must be set before the OK message arrives, because HandleOk dereferences it directly.
        /// </summary>
        public LogicObjs.LogicObj TargetBuilding = null;
        public string Description = string.Empty;

        public BuildingSellInfoFrame(int frameID)
            : base(frameID)
        {
            Instance = this;

            m_notUseOpenCloseAnim = true;
        }

        #region Handler

        /// <summary>
        /// Each message name is hashed with SysUtil.StringToHash, and UnRegisterHandlers must hash
        /// the same names with the same handlers so the pair removes exactly what was added.
        /// </summary>
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingSellOkMsg"), HandleOk);
            msgMgr.RegisterHandler(SysUtil.StringToHash("BuildingSellCancelMsg"), HandleCancel);
        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingSellOkMsg"), HandleOk);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BuildingSellCancelMsg"), HandleCancel);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("SetBuildingSellDesc", this.Description);
        }

        private void HandleOk(GUIMsg msg)
        {
            // Closes the dialog, then puts the building back into SAMPLE_BUILDING_NORMAL before
            // handing it to the sell request.
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.BUILDING_SELL_INFO_FRAME), false);

            TargetBuilding.StateMgr.ChangeToState(LogicObjs.LogicObjStateID.SAMPLE_BUILDING_NORMAL);

            HttpMsgSender.Http_Building_Sender.SellBuildingRequest(TargetBuilding);

            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }

        private void HandleCancel(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.BUILDING_SELL_INFO_FRAME), false);

            App.Sound.Play(AudioResources.bubble, false, false, 1.0f);
        }
        #endregion
    }
}
