using System;
using System.Collections.Generic;
using System.IO;
using Assets.Scripts.Base.Util;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.Controller
{
    /// <summary>
    /// The player's mails and battle reports, kept in a file per account and server. Every reply
    /// names the mail ids the server holds: the ones missing here are downloaded, the ones the
    /// server dropped are removed.
    /// </summary>
    public class MailController
    {
        private static MailController s_Instance;

        private MailCollection m_Mails = new MailCollection();
        private string m_FilePath;
        private bool m_IndicatorChecked = true;

        public event EventHandler Changed;

        public static MailController Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new MailController();
                }
                return s_Instance;
            }
        }

        public byte[] Checksum
        {
            get { return m_Mails.Checksum; }
        }

        public List<MailItem> SystemMails
        {
            get { return m_Mails.SystemMailList; }
        }

        public List<MailItem> PlayerItems
        {
            get { return m_Mails.PlayerMailList; }
        }

        /// <summary>
        /// Reports of the battles others fought against the player.
        /// </summary>
        public List<ReportItem> Inbox
        {
            get { return m_Mails.DefenseReportList; }
        }

        /// <summary>
        /// Reports of the player's own attacks.
        /// </summary>
        public List<ReportItem> SentItems
        {
            get { return m_Mails.AttackReportList; }
        }

        public List<BaseItem> FavoriteItems
        {
            get { return m_Mails.NormalizedList.FindAll(item => item.HasSaved); }
        }

        public void LoadDataFromStorage(string filePath)
        {
            m_FilePath = filePath;
            m_Mails = new MailCollection();
            object json = File.Exists(filePath) ? JSONUtils.Load(filePath) : null;
            if (json != null)
            {
                m_Mails.FromJsonObject(json);
            }
            TriggerChangeEvent();
        }

        public void ProcessMailIDData(List<long> serverIDs)
        {
            List<long> localIDs = m_Mails.NormalizedList.ConvertAll(item => item.ID);
            List<long> dropped = localIDs.FindAll(id => !serverIDs.Contains(id));
            if (dropped.Count > 0)
            {
                m_Mails.RemoveItemSetOfIDs(dropped);
                TriggerChangeEvent();
            }
            List<long> missing = serverIDs.FindAll(id => !localIDs.Contains(id));
            if (missing.Count > 0)
            {
                m_IndicatorChecked = false;
                HttpMailSender.SendMailDownloadRequest(missing);
            }
        }

        /// <summary>
        /// Keeps the mails a download brought.
        /// </summary>
        public void AddMails(List<PBViewMailTransferContent> mails)
        {
            m_Mails.AddOrUpdateItems(mails.ConvertAll(MailFactory.CreateMail));
            TriggerChangeEvent();
        }

        public bool ShouldShowIndicator()
        {
            return !m_IndicatorChecked;
        }

        public void SetIndicatorCheckedFlag(bool isChecked)
        {
            m_IndicatorChecked = isChecked;
        }

        /// <summary>
        /// Saves the mails and tells the listeners.
        /// </summary>
        public void TriggerChangeEvent()
        {
            if (!string.IsNullOrEmpty(m_FilePath))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(m_FilePath));
                JSONUtils.Save(m_Mails.ToJsonObject(), m_FilePath);
            }
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }
}
