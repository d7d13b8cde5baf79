using com.zenmera.highlordserver.proto.rpc;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Replies of the loot (fragment grab) list, the loot fight and the artifact synthesis.
    /// </summary>
    public static class HttpLootlistHandler
    {
        public delegate void LootSynthesisArtifactHandler(PBSynthesisArtifactMessage msg);

        /// <summary>
        /// Set by the sender; the reply goes to whoever set it last, null on failure.
        /// </summary>
        public static LootSynthesisArtifactHandler s_synthesisArtifactHandler;

        private static bool Succeeded(PBCommonResponse commonResponse)
        {
            if (!Http_Login_Handle.Succeeded(commonResponse))
            {
                return false;
            }
            CommonResponseHandle.Handle(commonResponse);
            return true;
        }

        public static void HandleLootListResponse(PBBaseMessage msg)
        {
            PBArenaGrabFindOppsMessage message = msg.arenaGrabFindOpps;
            if (Succeeded(message.commonResponse))
            {
                LootListFrame.m_Instance.HandleLootListMsg(message.response.opps);
            }
        }

        /// <summary>
        /// Keeps the loot fight's playback, summary, rewards (type, count, level triples) and the
        /// heroes that levelled up for the result screen; the battle plays the fight back, as the
        /// arena's does (HttpBattleHandle), and ends on it.
        /// </summary>
        public static void HandlePBArenaGrabFightMessageResponse(PBBaseMessage msg)
        {
            PBArenaGrabFightMessage message = msg.arenaGrabFight;
            if (!Succeeded(message.commonResponse))
            {
                return;
            }
            PBArenaGrabFightMessage.PBResponse response = message.response;
            DataSysPlayBackData.lootResultData = response.playback;
            if (response.summary != null)
            {
                BattleResultFrame.m_BattleSummary = response.summary;
            }
            BattleResultFrame.m_LeftWarriors.Clear();
            foreach (var reward in response.reward)
            {
                BattleResultFrame.m_LeftWarriors.Add(reward.type);
                BattleResultFrame.m_LeftWarriors.Add(reward.count);
                BattleResultFrame.m_LeftWarriors.Add(reward.level);
            }
            BattleResultFrame.m_battleWidth.Clear();
            BattleResultFrame.m_battleWidth.AddRange(response.heroLevelUp);
            (App.CurGame.GameStateMgr.CurrentState as Battle3DState).CachePlayBackAsset(response.playback);
            Battle3DState.isShowResult = true;
        }

        public static void HandlePBSynthesisArtifactMessage(PBBaseMessage msg)
        {
            PBSynthesisArtifactMessage message = msg.synthesisArtifact;
            bool success = Succeeded(message.commonResponse);
            if (s_synthesisArtifactHandler != null)
            {
                s_synthesisArtifactHandler(success ? message : null);
            }
        }
    }
}
