/*
 * Holds one in-game mail on top of BaseItem: the sender, title, body text with format parameters,
 * reward attachments and send time. FromJsonObject and ToJsonObject let BaseItem handle its own
 * keys first, then map each of this class's fields to a fixed dictionary key, with SendTime stored
 * as a tick count. TitleString and ContentString choose the text to display, switching to fixed
 * localized texts for ArenaRankReward mails that carry a TitleID or ContentID. AttachmentItem is a
 * small value type that converts to a PBViewReward and to and from its own dictionary.
 */
using Assets.Scripts.Base.Util;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using System;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    public class MailItem : BaseItem, IUpgradable
    {
        string sender;
        long senderId;
        int senderAvatarId;
        string title;
        List<string> contentParms;
        List<AttachmentItem> attachments;
        DateTime sendTime;
        string content;

        #region Property

        public string Sender { get { return sender; } set { sender = value;} }
        public long SenderID { get { return senderId; } set { senderId = value;} }
        public int SenderAvatarID { get { return senderAvatarId; } set { senderAvatarId = value;} }
        public string Title { get { return title; } set { title = value; } }
        public List<string> ContentParms { get { return contentParms; } set { contentParms = value; } }
        public List<AttachmentItem> Attachments { get { return attachments; } set { attachments = value; } }
        public DateTime SendTime { get { return sendTime; } set { sendTime = value; } }
        public string Content { get { return content; } set { content = value; } }

        /// <summary>
        /// Read state is bit 0 of Flag: for example Flag 5 (binary 101) reads as read and Flag 4
        /// (binary 100) as unread, whatever the higher bits hold.
        /// </summary>
        public bool IsRead { get { return (Flag & 1L) != 0;}}

        #endregion

        /// <summary>
        /// Every reference field gets an empty value here, so a new mail never returns null for its
        /// strings or lists before FromJsonObject runs; SenderID starts at -1 and SendTime at the
        /// zero-tick DateTime.
        /// </summary>
        public MailItem(long id, long baseVersionId)
            : base(id, baseVersionId)
        {
            SenderID = -1;
            Sender = string.Empty;
            Title = string.Empty;
            SendTime = new DateTime();
            Content = string.Empty;
            ContentParms = new List<string>();
            Attachments = new List<AttachmentItem>();
        }

        /// <summary>
        /// Chains with zero id and zero base version, so the same defaults apply.
        /// </summary>
        public MailItem()
            : this(0, 0)
        {
        }

        /// <summary>
        /// Value type, so each copy is independent: FromJsonObject fills only the copy it is called
        /// on, which is why the reader below fills a local and returns it.
        /// </summary>
        public struct AttachmentItem : IJsonItem 
        {
            public int Type;
            public int Count;
            public int Level;

            public PBViewReward ToViewReward()
            {
                return new PBViewReward
                {
                    type = this.Type,
                    count = this.Count,
                    level = this.Level,
                };
            }
            

            #region IJsonItem Members

            public object ToJsonObject()
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();

                // These key names must match the ones read in FromJsonObject below.
                dic["Type"] = this.Type;
                dic["Count"] = this.Count;
                dic["Level"] = this.Level;
                return dic;
            }

            public void FromJsonObject(object jsonObject)
            {
                // A non-null argument of any other type throws InvalidCastException.
                Dictionary<string, object> dic = (Dictionary<string, object>)jsonObject;

                this.Type = JSONUtils.TryGet<int>(dic, "Type");
                this.Count = JSONUtils.TryGet<int>(dic, "Count");
                this.Level = JSONUtils.TryGet<int>(dic, "Level");
            }

            #endregion
        }

        #region BaseItem Members

        public override void FromJsonObject(object jsonObject)
        {
            // BaseItem reads its keys from the same dictionary first, so the keys used here must
            // stay distinct from the base ones.
            base.FromJsonObject(jsonObject);

            Dictionary<string, object> dic =
                (Dictionary<string, object>)jsonObject;

            this.Sender = JSONUtils.TryGet<string>(dic, "Sender");
            this.SenderID = JSONUtils.TryGetLong(dic, "SenderID");
            this.SenderAvatarID = JSONUtils.TryGet<int>(dic, "SenderAvatarID");
            this.Title = JSONUtils.TryGet<string>(dic, "Title");
            // The as string cast turns any non-string entry into null instead of throwing, and
            // ConvertAll builds a new list of the same length.
            this.ContentParms = JSONUtils.TryGet<List<object>>(dic, "ContentParameters").ConvertAll(item => item as string); ;
            // Each element must be an attachment dictionary; a fresh struct is filled through its
            // own FromJsonObject and copied into the new list.
            this.Attachments = JSONUtils.TryGet<List<object>>(dic, "Attachments").ConvertAll(obj => { 
                AttachmentItem attachment = new AttachmentItem(); 
                attachment.FromJsonObject(obj); 
                return attachment; 
            });
            // The tick count becomes a DateTime again; for example 0 gives the same zero-tick
            // value the constructor sets, and the DateTimeKind is not kept.
            this.SendTime = new DateTime(JSONUtils.TryGetLong(dic, "SendTime"));
            this.Content = JSONUtils.TryGet<string>(dic, "Content");
        }

        public override object ToJsonObject()
        {
            // Starts from the dictionary that BaseItem builds and adds this class's keys to it.
            var dic = (Dictionary<string, object>)base.ToJsonObject();
            
            dic["Sender"] = this.Sender;
            dic["SenderID"] = this.SenderID;
            dic["SenderAvatarID"] = this.SenderAvatarID;
            dic["Title"] = this.Title;
            // The list instances go in as they are, not as dictionaries from
            // AttachmentItem.ToJsonObject.
            dic["ContentParameters"] = this.ContentParms;
            dic["Attachments"] = this.Attachments;
            dic["SendTime"] = this.SendTime.Ticks;
            dic["Content"] = this.Content;
            return dic;
        }

        #endregion

        public string TitleString
        {
            get
            {
                // The local shadows the property, and it is the result unless the ArenaRankReward
                // case below returns first.
                var Title = this.Title;

                if (!string.IsNullOrEmpty(this.TitleID))
                {
                    // For any mail type other than ArenaRankReward, this text is not used and the
                    // stored Title is returned.
                    var text = App.Multilanguage.GetMutiText(this.TitleID);
                    switch (this.MailType)
                    {
                        case MailType.ArenaRankReward:
                            text = App.Multilanguage.GetMutiText("text_690");
                            return text;
                    }
                }
                return Title;
            }
        }

        public string ContentString
        {
            get
            {
                var Content = this.Content;

                if (!string.IsNullOrEmpty(this.ContentID))
                {
                    var text = App.Multilanguage.GetMutiText(this.ContentID);
                    switch(this.MailType)
                    {
                        case MailType.ArenaRankReward:
                            text = App.Multilanguage.GetMutiText("text_691");
                            // At least two ContentParms are needed, or the index throws
                            // ArgumentOutOfRangeException; with ContentParms A and B, {0} becomes
                            // A and {1} becomes B.
                            return string.Format(text, this.ContentParms[0], this.ContentParms[1]);
                    }
                }
                return Content;
            }
        }

        #region IUpgradable Members

        public void InitFromPreviousVersion(object previousVersionData)
        {
            
        }

        #endregion

        public override string ToString()
        {
            return string.Format("[MailItem] id: {0}, sender: {1}, title: {2}", ID, Sender, Title);
        }
    }
}
