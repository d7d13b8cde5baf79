/*
 * Handles crusade responses: status changes, opponent choice, fight results and friend help. Each
 * handler takes its sub-message out of PBBaseMessage, runs CommonResponseHandle on success, then
 * writes into static fields of frames and data systems and opens or closes frames. Choosing an
 * opponent stores the battle playback and enters the 3D crusade battle, while the fight handler
 * fills the static result fields that the result frames use. Every failure branch only logs the
 * error, with nothing shown on screen.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandler
{
    using com.zenmera.highlordserver.proto.rpc;
    using com.zenmera.highlordserver.proto.view;
    using LittleEmpire2.GameLogic;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.GameState;
    using LittleEmpire2.GameLogic.HttpMsgHandle;
    using LittleEmpire2.GameLogic.UI;

    public class HttpCrusadeHandler
    {
        /// <summary>
        /// Refreshes the crusade frame if it is open and closes the friend-to-war frame if it is
        /// open; then it shows the soldier return frame when any soldiers came back or were sold.
        /// </summary>
        public static void HandlePBCrusadeChangeStatusMessage(PBBaseMessage msg)
        {
            PBCrusadeChangeStatusMessage message = msg.crusadeChangeStatus;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.CRUSADE_FRAME))
                {
                    CrusadeFrame.m_Instance.CallWapperFunction("RefreshUI", null);
                }
                if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FRIEND_TO_WAR_FRAME))
                {
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.FRIEND_TO_WAR_FRAME, false);
                }
                // Either list alone is enough: 0 returned and 2 sold still opens the frame, with
                // all three of its lists replaced.
                if (((message.response.returnSoldiers.Count > 0) || (message.response.soldSoldiers.Count > 0)))
                {
                    CrusadeWarriorReturnFrame.Instance.returnSoldiers.Clear();
                    CrusadeWarriorReturnFrame.Instance.returnSoldiers.AddRange(message.response.returnSoldiers);
                    CrusadeWarriorReturnFrame.Instance.soldSoldiers.Clear();
                    CrusadeWarriorReturnFrame.Instance.soldSoldiers.AddRange(message.response.soldSoldiers);
                    // The sold rewards are replaced too, although they play no part in the
                    // condition above.
                    CrusadeWarriorReturnFrame.Instance.soldRewards.Clear();
                    CrusadeWarriorReturnFrame.Instance.soldRewards.AddRange(message.response.soldRewards);
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.CRUSADE_WARRIOR_RETURN_FRAME);
                }
            }
            else
            {
                Logger.Log("HandlePBCrusadeChangeStatusMessage Error: " + message.commonResponse.error);
            }
        }

        /// <summary>
        /// Stores the playback, closes the main UI and confirm frames, calls PushStoreFrame, and
        /// then starts the crusade battle.
        /// </summary>
        public static void HandlePBCrusadeChooseOpponentMessage(PBBaseMessage msg)
        {
            PBCrusadeChooseOpponentMessage message = msg.crusadeChooseOpponent;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                // The playback goes into DataSysPlayBackData's static field before the battle is
                // entered on either branch below.
                DataSysPlayBackData.crusadeFightData = message.response.playback;
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIN_UI_FRAME, false);
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.CRUSADE_CONFIRM_FRAME, false);
                App.CurGame.GUIFrameMgr.PushStoreFrame();
                // With a boat controller, the crusade frame plays its close tween and the battle
                // is entered from the callback given to DoExit; without one, the crusade frame is
                // closed directly and the battle starts at once.
                if (null != CrusadeBoatController.Instance)
                {
                    CrusadeFrame.m_Instance.CallWapperFunction("PreCloseTween", null);
                    CrusadeBoatController.Instance.DoExit(false, delegate {
                        Battle3DState.EnterBattle(Battle3DState.EBattleType.eCrusade, false, false);
                    });
                }
                else
                {
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.CRUSADE_FRAME, false);
                    Battle3DState.EnterBattle(Battle3DState.EBattleType.eCrusade, false, false);
                }
            }
            else
            {
                Logger.Log("HandlePBCrusadeChooseOpponentMessage Error: " + message.commonResponse.error);
            }
        }

        /// <summary>
        /// Copies the fight outcome into the static fields of the result frames and sets
        /// Battle3DState.isShowResult.
        /// </summary>
        public static void HandlePBCrusadeFightMessage(PBBaseMessage msg)
        {
            PBCrusadeFightMessage message = msg.crusadeFight;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                // The summary is optional; when it is missing, the previous leftWin and dead lists
                // are left as they were.
                if (message.response.summary != null)
                {
                    BattleResultFrame.m_BattleSummary.leftWin = message.response.summary.leftWin;
                    BattleResultFrame.m_BattleSummary.leftWarriorDead.Clear();
                    BattleResultFrame.m_BattleSummary.leftWarriorDead.AddRange(message.response.summary.leftWarriorDead);
                    BattleResultFrame.m_BattleSummary.rightWarriorDead.Clear();
                    BattleResultFrame.m_BattleSummary.rightWarriorDead.AddRange(message.response.summary.rightWarriorDead);
                }
                // m_LeftWarriors becomes a flat list of triples, type then count then level for
                // each reward; for example, two rewards give six entries, so anything reading it
                // must step by three.
                BattleResultFrame.m_LeftWarriors.Clear();
                foreach (PBViewReward reward in message.response.reward)
                {
                    BattleResultFrame.m_LeftWarriors.Add(reward.type);
                    BattleResultFrame.m_LeftWarriors.Add(reward.count);
                    BattleResultFrame.m_LeftWarriors.Add(reward.level);
                }
                // Additional rewards are cleared, so none carry over from an earlier battle.
                BattleResultFrame.AdditionalRewards.Clear();
                Battle3DState.isShowResult = true;
                // Bonuses ends up holding only this fight's single bonus.
                CrusadeFrame.Bonuses.Clear();
                CrusadeFrame.Bonuses.Add(message.response.bonus);
                // Only the first revived hero is kept; 0 is stored when none were revived.
                if (message.response.reviveHeros.Count > 0)
                {
                    CrusadeResultFrame.RevivedHeroId = message.response.reviveHeros[0];
                }
                else
                {
                    CrusadeResultFrame.RevivedHeroId = 0;
                }
                return;
            }
            Logger.Log("HandlePBCrusadeFightMessage Error: " + message.commonResponse.error);
        }

        /// <summary>
        /// Rebuilds the friend hero map from the response and opens the friend-to-war frame.
        /// </summary>
        public static void HandlePBCrusadeFriendMessage(PBBaseMessage msg)
        {
            PBCrusadeFriendMessage message = msg.crusadeFriend;
            if (message.commonResponse.success)
            {
                CommonResponseHandle.Handle(message.commonResponse);
                DataSysFriends dataSys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Friends) as DataSysFriends;
                // The map is cleared and then refilled, keyed by each friend's user ID, so only
                // the friends in this response remain.
                dataSys.friendHeroInfos.Clear();
                foreach (PBCrusadeFriendMessage.FriendHero heroe in message.response.heros)
                {
                    dataSys.friendHeroInfos.Add(heroe.user.id, heroe);
                }
                App.CurGame.GUIFrameMgr.Active(GUIFrameID.FRIEND_TO_WAR_FRAME);
            }
            else
            {
                Logger.Log("HandlePBCrusadeFriendMessage Error: " + message.commonResponse.error);
            }
        }
    }
}
