/*
 * Turns one server mail transfer message into a local mail item or battle-report item. The low
 * four bits of transferType, plus one, give the category, and the bits above them give the
 * subtype. CreateMail uses the category to choose between building a MailItem or a ReportItem, and
 * both builders first set the shared category and subtype fields. Optional protocol fields are
 * read only when their Specified flag is set; otherwise a default is stored. A category that is
 * neither mail nor report is logged, and the result is null.
 */
namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    /// <summary>
    /// 邮件实体生成
    /// </summary>
    public static class MailFactory
    {
        /// <summary>
        /// 生成邮件，包括邮件（系统邮件，玩家邮件）和战报
        /// </summary> 
        /// <returns>生成的邮件</returns>
        /// <param name="mail">邮件</param>
        public static BaseItem CreateMail(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent mail)
        {
            int type = mail.transferType;

            // Example: transferType 0x23 has low bits 3, giving category value 4;
            // InitBaseItemSection turns the remaining bits into subtype 2.
            MailCategory category = (MailCategory)((type & 0xF) + 1);
            BaseItem newMail = null;

            if (category.IsMail())
            {
                newMail = CreateNormalMail(mail);
            }
            else if (category.IsReport())
            {
                newMail = CreateReport(category, mail);
            }
            else
            {
                // Callers receive null in this case.
                Logger.Log("Error: unknown mail category: " + ((type & 0xF) + 1));
            }

            return newMail;
        }

        /// <summary>
        /// Decodes transferType the same way CreateMail does, so the stored category matches the
        /// builder chosen there.
        /// </summary>
        private static void InitBaseItemSection(BaseItem newItem, com.zenmera.highlordserver.proto.view.PBViewMailTransferContent mail)
        {
            int mailType = mail.transferType;

            // 区分战报、邮件（系统邮件、玩家邮件）的不同的类别（攻击战报、防守战报、系统邮件、玩家邮件）
            newItem.MailCategory = (MailCategory)((mailType & 0xF) + 1);
            // 区分邮件的不同的子类别 采用枚举类型 MailType
            newItem.MailType = (MailType)(mailType >> 4);
        }

        /// <summary>
        /// 解包邮件
        /// </summary>
        /// <returns>The normal mail.</returns>
        /// <param name="mail">Mail.</param>
        private static BaseItem CreateNormalMail(com.zenmera.highlordserver.proto.view.PBViewMailTransferContent mail)
        {
            // The protocol status becomes the item's Flag, whose bits give the read, saved and
            // highlighted states.
            MailItem newMail = new MailItem(mail.id, (long)mail.status);

            InitBaseItemSection(newMail, mail);

            newMail.Title = mail.titleSpecified ? mail.title : string.Empty;
            newMail.TitleID = mail.titleIdSpecified ? mail.titleId : string.Empty;

            // Sender fields are set only when a sender exists; a missing name defaults to empty,
            // and a missing ID or avatar defaults to -1.
            if (mail.sender != null)
            {
                newMail.Sender = mail.sender.nameSpecified ? mail.sender.name : string.Empty;
                newMail.SenderID = mail.sender.idSpecified ? mail.sender.id : -1;
                newMail.SenderAvatarID = mail.sender.iconSpecified ? mail.sender.icon : -1;
            }

            newMail.Content = mail.contentSpecified ? mail.content : string.Empty;
            newMail.ContentID = mail.contentIdSpecified ? mail.contentId : string.Empty;

            // sendtime is divided by 1000 before conversion, and the integer division drops the
            // remainder; for example, 1500 becomes 1.
            newMail.SendTime = LittleEmpire2.Base.Util.SysUtil.ServerLongToDateTime(mail.sendtime / 1000);

            // Adds one attachment per property; a missing count is taken as 1 and a missing level
            // as 0.
            foreach (var property in mail.property)
            {
                MailItem.AttachmentItem attach = new MailItem.AttachmentItem();
                attach.Type = property.type;
                attach.Count = property.countSpecified ? property.count : 1;
                attach.Level = property.levelSpecified ? property.level : 0;
                newMail.Attachments.Add(attach);
            }

            // Only the arena rank reward subtype gets content parameters.
            switch (newMail.MailType)
            {
                case MailType.ArenaRankReward:
                    {
                        // Expects mail.data to hold a rank entry and a reward entry containing
                        // reward type 98000009. The first parameter is the rank plus one (rank 0
                        // gives "1"); the second is that reward's count as text.
                        newMail.ContentParms.Add((mail.data[mail.data.FindIndex(pair => pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.rank)].valueInt + 1).ToString());
                        var rewards = mail.data[mail.data.FindIndex(pair => pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.reward)].reward;
                        newMail.ContentParms.Add(rewards[rewards.FindIndex(reward => reward.type == 98000009)].count.ToString());
                    }
                    break;
            }

            return newMail;
        }

        /// <summary>
        /// Builds the report from the viewer's side: in an attack report the attacker is "self" and
        /// the defender is the opponent, and in a defence report the roles swap.
        /// </summary>
        private static BaseItem CreateReport(MailCategory category, com.zenmera.highlordserver.proto.view.PBViewMailTransferContent mail)
        {
            Logger.Log("Creating battle report.");

            ReportItem newReport = new ReportItem(mail.id, (long)mail.status);

            InitBaseItemSection(newReport, mail);

            var myUser = category == MailCategory.AttackReport ? mail.attackUser : mail.defenceUser;
            var rivalUser = category == MailCategory.AttackReport ? mail.defenceUser : mail.attackUser;

            // Missing self fields default to an empty name and to 0 for level, icon and ID.
            if (myUser != null)
            {
                newReport.SelfUserName_ = myUser.nameSpecified ? myUser.name : string.Empty;
                newReport.SelfUserLevel_ = myUser.levelSpecified ? myUser.level : 0;
                newReport.SelfIconID_ = myUser.iconSpecified ? myUser.icon : 0;
                newReport.SelfUserID_ = myUser.idSpecified ? myUser.id : 0;
            }

            if (rivalUser != null)
            {
                newReport.OppoUserName_ = rivalUser.nameSpecified ? rivalUser.name : string.Empty;
                newReport.OppoUserLevel_ = rivalUser.levelSpecified ? rivalUser.level : 0;
                newReport.OppoIconID_ = rivalUser.iconSpecified ? rivalUser.icon : 0;
                newReport.OppoUserID_ = rivalUser.idSpecified ? rivalUser.id : 0;

                // Playback, reward, hero and fragment entries are read only when an opponent
                // exists.
                foreach (var pair in mail.data)
                {
                    if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.playback)
                    {
                        // Dead-warrior lists and army, manipulation and hero data are stored as
                        // strings built by IntListToString.
                        newReport.LeftWarriorDeadData = LittleEmpire2.Base.Util.SysUtil.IntListToString(pair.summary.leftWarriorDead);
                        newReport.LeftWin = pair.summary.leftWin;
                        newReport.RightWarriorDeadData = LittleEmpire2.Base.Util.SysUtil.IntListToString(pair.summary.rightWarriorDead);

                        newReport.SelfPowerRank_ = pair.playback.leftPowerRankSpecified ? pair.playback.leftPowerRank : 0;
                        newReport.OppoPowerRank_ = pair.playback.rightPowerRankSpecified ? pair.playback.rightPowerRank : 0;

                        newReport.ConfigVersionId = pair.playback.configVersionId;
                        newReport.LeftArmyData = LittleEmpire2.Base.Util.SysUtil.IntListToString(pair.playback.leftArmyData);
                        newReport.ManipulationsData = LittleEmpire2.Base.Util.SysUtil.IntListToString(pair.playback.manipulationsData);
                        newReport.Mode = pair.playback.mode;
                        newReport.RandomSeed = pair.playback.randomSeed;
                        newReport.RightArmyData = LittleEmpire2.Base.Util.SysUtil.IntListToString(pair.playback.rightArmyData);
                        newReport.VersionId = pair.playback.versionId;

                    }
                    else if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.reward)
                    {
                        // Each reward in a reward entry is appended to rewards_.
                        foreach (var reward in pair.reward)
                        {
                            var r = new ReportItem.ReportReward();
                            r.count = reward.count;
                            r.level = reward.level;
                            r.type = reward.type;
                            newReport.rewards_.Add(r);
                        }
                    }
                    else if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.reward)
                    {
                        foreach (var reward in pair.reward)
                        {
                            var r = new ReportItem.ReportReward();
                            r.count = reward.count;
                            r.level = reward.level;
                            r.type = reward.type;
                            newReport.LootRewards.Add(r);
                        }
                    }
                    else if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.heros_not_in_battle)
                    {
                        newReport.HeroNotInBattle = LittleEmpire2.Base.Util.SysUtil.IntListToString(pair.valueIntArray);
                    }
                    else if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.grab_fragment)
                    {
                        newReport.GrabItemID_ = pair.valueInt;
                    }
                }
            }
            else
            {
                // To deal with Adventure Report, which doesn't hava Rivial.
                newReport.OppoUserName_ = "<Adventure Enemy>";
            }

            newReport.TitleID = mail.titleId;
            newReport.ContentID = mail.contentId;
            newReport.BattleTime_ = LittleEmpire2.Base.Util.SysUtil.ServerLongToDateTime(mail.sendtime / 1000);

            // This second pass over mail.data runs for every report, with or without an opponent.
            foreach (var pair in mail.data)
            {
                if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.playback)
                {
                    // Win is taken from the viewer's side by flipping leftWin for defence reports.
                    // For example, leftWin true gives IsWin_ true in an attack report and false in
                    // a defence report.
                    newReport.IsWin_ = pair.summary.leftWin ^ (category == MailCategory.DefenceReport);
                }
                else if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.rank_score)
                {
                    // A missing rank score is stored as 0.
                    newReport.ArenaScore_ = pair.valueIntSpecified ? pair.valueInt : 0;
                }
                else if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.rank_change)
                {
                    newReport.RankChange_ = pair.valueInt; // 声望数量
                }
                else if (pair.key == (int)com.zenmera.highlordserver.proto.userconfigs.PBMailDataTypeConf.reward)
                {
                    // The list is cleared for each reward entry, so when several reward entries
                    // exist, only the last one's rewards remain.
                    newReport.BattleRewards.Clear();
                    foreach (var reward in pair.reward)
                    {
                        var r = new ReportItem.ReportReward();
                        r.count = reward.count;
                        r.level = reward.level;
                        r.type = reward.type;
                        newReport.BattleRewards.Add(r);
                    }
                }
            }

            return newReport;
        }
    }
}
