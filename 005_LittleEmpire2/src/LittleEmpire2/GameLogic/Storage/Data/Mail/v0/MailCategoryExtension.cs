namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    /// <summary>
    /// 邮件类别扩展
    /// </summary>
    public static class MailCategoryExtension
    {
        /// <summary>
        /// 是否是邮件
        /// </summary>
        /// <returns><c>true</c>, if mail was ised, <c>false</c> otherwise.</returns>
        /// <param name="category">Category.</param>
        public static bool IsMail(this MailCategory category)
        {
            // Only the two mail categories count. Any other value, including one cast from an
            // unknown server type, is neither mail nor report here.
            return category == MailCategory.SystemMail || category == MailCategory.PlayerMail;
        }

        /// <summary>
        /// 是战报
        /// </summary>
        /// <returns><c>true</c>, if report was ised, <c>false</c> otherwise.</returns>
        /// <param name="category">Category.</param>
        public static bool IsReport(this MailCategory category)
        {
            return category == MailCategory.DefenceReport || category == MailCategory.AttackReport;
        }
    }
}
