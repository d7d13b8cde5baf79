namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;

    /// <summary>
    /// Fields shared by mails and battle reports. Flag is a bit set read by HasRead (0x02),
    /// HasSaved (0x04) and IsHighlighted (0x08).
    /// </summary>
    public class BaseItem : Assets.Scripts.Base.Util.IJsonItem
    {
        /// <summary>
        /// 数据库的编号。
        /// </summary> 
        private long id;

        /// <summary>
        /// 表明邮件的状态（0x02 读过 / 0x04 保存过 / 0x08 高亮）
        /// </summary>
        private long flag;

        /// <summary>Gets or sets the title identifier.</summary> 
        /// <value>The title identifier</value> 
        private string titleID;

        /// <summary>Gets or sets the content identifier.</summary> 
        /// <value>The content identifier</value>
        private string contentID;

        /// <summary>
        /// The type of the mail category.
        /// </summary>
        private MailCategory mailCategory;

        /// <summary>
        /// The type of the mail.
        /// </summary>
        private MailType mailType;

        public BaseItem()
        {
        }

        public BaseItem(long id, long flag)
        {
            this.ID = id;
            this.Flag = flag;
        }

        public long ID
        {
            get
            {
                return this.id;
            }

            set
            {
                this.id = value;
            }
        }

        public long Flag
        {
            get
            {
                return this.flag;
            }

            set
            {
                this.flag = value;
            }
        }

        public string TitleID
        {
            get
            {
                return this.titleID;
            }

            set
            {
                this.titleID = value;
            }
        }

        public string ContentID
        {
            get
            {
                return this.contentID;
            }

            set
            {
                this.contentID = value;
            }
        }

        /// <summary>Gets or sets the type of the mail category.</summary> 
        /// <value>The type of the mail category.</value>
        public MailCategory MailCategory
        {
            get
            {
                return this.mailCategory;
            }

            set
            {
                this.mailCategory = value;
            }
        }

        /// <summary>Gets or sets the type of the mail.</summary> 
        /// <value>The type of the mail.</value>
        public MailType MailType
        {
            get
            {
                return this.mailType;
            }

            set
            {
                this.mailType = value;
            }
        }

        /// <summary>
        /// The JSON keys here must match those read in FromJsonObject. Enums are stored as their
        /// int values, so reordering or renumbering MailCategory or MailType changes what saved
        /// files mean.
        /// </summary>
        public virtual object ToJsonObject()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();

            dic["ID"] = this.ID;
            dic["Flag"] = this.Flag;
            dic["TitleID"] = this.TitleID;
            dic["ContentID"] = this.ContentID;
            dic["Category"] = (int)this.MailCategory;
            dic["Type"] = (int)this.MailType;

            return dic;
        }

        /// <summary>
        /// Throws InvalidCastException unless given a string-keyed dictionary. Each field is read
        /// through JSONUtils, so what a missing key yields depends on those helpers.
        /// </summary>
        public virtual void FromJsonObject(object j)
        {
            Dictionary<string, object> dic = (Dictionary<string, object>)j;

            this.ID = Assets.Scripts.Base.Util.JSONUtils.TryGetLong(dic, "ID");
            this.Flag = Assets.Scripts.Base.Util.JSONUtils.TryGetLong(dic, "Flag");
            this.TitleID = Assets.Scripts.Base.Util.JSONUtils.TryGet<string>(dic, "TitleID");
            this.ContentID = Assets.Scripts.Base.Util.JSONUtils.TryGet<string>(dic, "ContentID");
            this.MailCategory = (MailCategory)Assets.Scripts.Base.Util.JSONUtils.TryGet<int>(dic, "Category");
            this.MailType = (MailType)Assets.Scripts.Base.Util.JSONUtils.TryGet<int>(dic, "Type");
        }

        public bool HasSaved
        {
            get
            {
                // Bits combine, for example Flag 6 (0x02 | 0x04) is both read and saved but not
                // highlighted.
                return (this.Flag & 4) != 0;
            }
        }

        public bool HasRead
        {
            get
            {
                return (this.Flag & 2) != 0;
            }
        }

        /// <summary>
        /// A delete reply removes the mail from the store (MailController.ProcessMailIDData), so no
        /// item in a list is deleted.
        /// </summary>
        public bool IsDeleted
        {
            get { return false; }
        }

        public bool IsHighlighted
        {
            get
            {
                return (this.Flag & 8) != 0;
            }
        }
    }
}
