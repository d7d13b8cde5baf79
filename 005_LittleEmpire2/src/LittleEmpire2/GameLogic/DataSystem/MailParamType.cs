/*
 * Keys for mail parameters, numbered 0 to 20 in declared order; inserting a member shifts the
 * value of every later key.
 */
namespace LittleEmpire2.GameLogic.DataSystem
{
    public enum MailParamType
    {
        Title = 0,
        Content,
        UserName,
        NewName,
        RewardType,
        Count,
        Countribution,
        Tech,
        Level,
        AttackUser,
        DefenceUser,
        PlayBack,
        BattleReward,
        LootReward,
        ArenaRankChange,
        Reward,
        GrabFragment,
        RankChange,
        TitleID,
        RankScore,
        heros_not_in_battle
    }
}
