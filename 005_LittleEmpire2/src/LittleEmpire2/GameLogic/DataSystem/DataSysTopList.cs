using LittleEmpire2.GameLogic.LogicObjs;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// One entry in the PvP opponent list with its list position and whether it has been fought.
    /// </summary>
    public class BattleItemInfo
    {
        public int index;
        public bool hasBattled;
        public PBViewPVPOpponent pvpOpponent;
        // Set on the player's own entry in the opponent list.
        public bool isSelf;
    }

    public class TopListItemInfo
    {
        public PBViewPVPRankItem rankItem;
    }
}
