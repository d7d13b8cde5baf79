/*
 * Arena challenge frame that steps the view through finding, spying on and fighting an opponent.
 * Active puts the view into its find-enemy starting state. The find and investigate messages send
 * PVP requests, and FindOpponent and SpyOpponent are public so other code can switch the view to
 * the matching state. The challenge message enters an arena battle and closes the frame; the other
 * two handlers close it, and one of them returns to the arena frame.
 */
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.view;
using com.zenmera.highlordserver.proto.config;
using HttpPvpSender = LittleEmpire2.GameLogic.HttpMsgSender.HttpPvpSender;
using DataSysBattleList = LittleEmpire2.GameLogic.DataSystem.DataSysBattleList;
using LittleEmpire2.GameLogic.LogicObjs;

namespace LittleEmpire2.GameLogic.UI
{
    class ChallengeFrame : GUIFrame
    {
        public static ChallengeFrame Instance;
        public string m_attackedUserID = string.Empty;
         
        public ChallengeFrame(int frameID)
             : base(frameID)
        {
            Instance = this;
        }


        #region Handler
        internal override void RegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.RegisterHandlers(msgMgr);

            msgMgr.RegisterHandler(SysUtil.StringToHash("BackToArenaMsg"), HandleBackToArenaMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("CloseChallengeMsg"), HandleCloseChallengeMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("InvestigateEnemyMsg"), HandleInvestigateEnemyMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("FindEnemyMsg"), HandleFindEnemyMsg);
            msgMgr.RegisterHandler(SysUtil.StringToHash("ChallengeMsg"), HandleChallengeMsg);

        }

        internal override void UnRegisterHandlers(GUIMsgMgr msgMgr)
        {
            base.UnRegisterHandlers(msgMgr);

            msgMgr.UnRegisterHandler(SysUtil.StringToHash("BackToArenaMsg"), HandleBackToArenaMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("CloseChallengeMsg"), HandleCloseChallengeMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("InvestigateEnemyMsg"), HandleInvestigateEnemyMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("FindEnemyMsg"), HandleFindEnemyMsg);
            msgMgr.UnRegisterHandler(SysUtil.StringToHash("ChallengeMsg"), HandleChallengeMsg);
        }

        public override void Active()
        {
            base.Active();
            CallWapperFunction("BeginFindEnemyState", null);
        }


        /// <summary>
        /// Switches the view to its find-enemy state, then updates the challenge display, in that
        /// order.
        /// </summary>
        public void FindOpponent()
        {
            CallWapperFunction("FindEnemyState", null);
            CallWapperFunction("UpdateChallengeFrame", null);
        }

        /// <summary>
        /// Counterpart of FindOpponent for the spy step: switches the view to its investigate
        /// state, then updates the opponent hero display.
        /// </summary>
        public void SpyOpponent()
        {
            CallWapperFunction("InvestigateState", null);
            CallWapperFunction("UpdateOpponentHero", null);
        }

        private void HandleChallengeMsg(GUIMsg msg)
        {
            // Battle entry comes first, and the frame is closed afterwards.
            Battle3DState.EnterBattle(Battle3DState.EBattleType.eArena, false, false);

            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CHALLENGE_FRAME), false);
        }

        private void HandleInvestigateEnemyMsg(GUIMsg msg)
        {
            // The user to spy on is read from the static DataSysBattleList.PVP_DefMap, which must
            // already hold an opponent entry.
            HttpPvpSender.SendSpyUserHeroRequset(DataSysBattleList.PVP_DefMap.userSimple.id);
        }

        private void HandleFindEnemyMsg(GUIMsg msg)
        {
            // Only sends the request; the view here changes only when FindOpponent is called.
            HttpPvpSender.SendFindPVPOpponentRequset();
        }

        private void HandleBackToArenaMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CHALLENGE_FRAME), false);
            App.CurGame.GUIFrameMgr.Active((int)(GUIFrameID.ARENA_FRAME));
        }

        /// <summary>
        /// Unlike the back handler, this one does not reopen the arena frame.
        /// </summary>
        private void HandleCloseChallengeMsg(GUIMsg msg)
        {
            App.CurGame.GUIFrameMgr.DeActive((int)(GUIFrameID.CHALLENGE_FRAME), false);

        }
        #endregion
    }
}
