/*
 * Non-modal, unmasked main frame shown while visiting another user, handling three GUI messages.
 * ToHomeMsg closes the frame and switches to the SWITCH state, which carries the building state as
 * the next step. ButtonOtherHeroMsg copies the invited user's heroes, equipment and artifacts into
 * HeroToBattleFrame in group mode before opening that frame. ButtonFriendsOthersMsg opens the
 * friends frame, and each activation has the wrapper run SetVisitMainUIValue.
 */
namespace LittleEmpire2.GameLogic.UI
{
    using Base.Util;
    using GameLogic;
    using GameLogic.DataSystem;
    using GameLogic.GameState;
    using System.Runtime.CompilerServices;

    internal class VisitUserMainFrame : GUIFrame
    {
        /// <summary>
        /// Most recently constructed instance, set in the constructor.
        /// </summary>
        public static VisitUserMainFrame message;

        public VisitUserMainFrame(int dialogName) : base(dialogName)
        {
            message = this;
            this.frm_show_mask = false;
            this.frm_is_modal = false;
        }

        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ToHomeMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleToHomeMsg));
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonOtherHeroMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleButtonOtherHeroMsg));
            msgMgr.RegisterHandler(SysUtil.StringToHash("ButtonFriendsOthersMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleButtonFriendsOthersMsg));
        }

        /// <summary>
        /// Undoes RegisterHandlers for the same three message hashes.
        /// </summary>
        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ToHomeMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleToHomeMsg));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonOtherHeroMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleButtonOtherHeroMsg));
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ButtonFriendsOthersMsg"), new GUIMsgMgr.GUIMsgHandler(this.HandleButtonFriendsOthersMsg));
        }

        private void HandleButtonFriendsOthersMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.FRIENDS_FRAME);
        }

        /// <summary>
        /// The frame is closed first. The switch state is then given the target scene, the BUILDING
        /// state with a fresh BuildingStateParam, and the Fan transition.
        /// </summary>
        private void HandleToHomeMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.VISIT_USER_MAIN_FRAME, false);
            SwitchingStateParam stateParam = new SwitchingStateParam();
            stateParam.m_scene = "zhucheng";
            stateParam.m_state = GameStateID.BUILDING;
            stateParam.m_NextStateParams = new BuildingStateParam();
            stateParam.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
            App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, stateParam);
        }

        /// <summary>
        /// Each list is cleared before it is filled, so nothing from an earlier opening remains.
        /// The data comes from pbInviteUser in the friends data system, which must already be set
        /// when this message arrives.
        /// </summary>
        private void HandleButtonOtherHeroMsg(GUIMsg msg)
        {
            DataSysFriends dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSystem.DataSysID.Friends) as DataSysFriends;
            HeroToBattleFrame.Inst.heroList.Clear();
            HeroToBattleFrame.Inst.heroList.AddRange(dataSys.pbInviteUser.heroes);
            HeroToBattleFrame.Inst.equipList.Clear();
            HeroToBattleFrame.Inst.equipList.AddRange(dataSys.pbInviteUser.equips);
            HeroToBattleFrame.Inst.artList.Clear();
            HeroToBattleFrame.Inst.artList.AddRange(dataSys.pbInviteUser.artifacts);
            // Group mode is set before the frame is activated.
            HeroToBattleFrame.Inst.IsGroup = true;
            App.CurGame.GUIFrameMgr.Active(GUIFrameID.HERO_TO_BATTLE_FRAME);
        }

        public override void Active()
        {
            base.Active();
            this.CallWapperFunction("SetVisitMainUIValue", null);
        }
    }
}
