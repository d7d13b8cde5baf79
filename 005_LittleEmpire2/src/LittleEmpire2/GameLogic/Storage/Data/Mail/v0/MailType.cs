/*
 * Two mail enums: MailType numbers the kinds of mail, and MailCategory groups mail for sorting.
 */
namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    public enum MailType
    {
        AttackReport = 1,
        DefenceReport,
        GrabWinReport,
        GrabLostReport,
        /// <summary>
        /// Numbering restarts at 100, so Welcome through ArenaRankReward are 101 to 103.
        /// </summary>
        UserLetter = 100,
        Welcome,
        BagCapacity,
        ArenaRankReward
    }

    /// <summary>
    /// Undefined is 0 and the default; DefenceReport and AttackReport are 3 and 4 here, not
    /// MailType's 2 and 1.
    /// </summary>
    public enum MailCategory
    {
        Undefined = 0,
        SystemMail,
        PlayerMail,
        DefenceReport,
        AttackReport
    }
}
