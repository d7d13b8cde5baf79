using com.zenmera.highlordserver.proto.rpc;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;

namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
    /// <summary>
    /// Arena replies: the opponents and the top ranks go into the battle list data and the open
    /// battle list is redrawn; the first opponent found is the one the challenge screen shows.
    /// Region rank and spy have no payload: their reply redraws the battle list and shows the
    /// spied opponent's heroes.
    /// </summary>
    public static class HttpPvpHandle
    {
        public static void HandleGetPVPRegionRankResponse(PBBaseMessage msg)
        {
            BattleListFrame.instance.Refresh();
        }

        public static void HandleSpyUserHeroResponse(PBBaseMessage msg)
        {
            ChallengeFrame.Instance.SpyOpponent();
        }

        public static void HandleGetPVPTopRankResponse(PBBaseMessage msg)
        {
            PBGetPVPTopRankMessage message = msg.getPVPTopRank;
            if (!Http_Login_Handle.Succeeded(message.commonResponse))
            {
                return;
            }
            CommonResponseHandle.Handle(message.commonResponse);
            DataSysBattleList battleList = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
            battleList.topList.Clear();
            foreach (PBViewPVPRankItem item in message.response.topRankItems)
            {
                battleList.topList[item.id] = new TopListItemInfo { rankItem = item };
            }
            BattleListFrame.instance.Refresh();
        }

        public static void HandleFindPVPOpponentResponse(PBBaseMessage msg)
        {
            PBFindPVPOpponentMessage message = msg.findPVPOpponent;
            if (!Http_Login_Handle.Succeeded(message.commonResponse))
            {
                return;
            }
            CommonResponseHandle.Handle(message.commonResponse);
            DataSysBattleList battleList = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleList) as DataSysBattleList;
            battleList.battleUsers.Clear();
            foreach (PBViewPVPOpponent opponent in message.response.opps)
            {
                battleList.battleUsers[opponent.userSimple.id] = new BattleItemInfo { index = battleList.battleUsers.Count, pvpOpponent = opponent };
            }
            if (message.response.opps.Count > 0)
            {
                DataSysBattleList.PVP_DefMap = message.response.opps[0];
            }
            BattleListFrame.instance.Refresh();
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.CHALLENGE_FRAME))
            {
                ChallengeFrame.Instance.FindOpponent();
            }
        }
    }
}
