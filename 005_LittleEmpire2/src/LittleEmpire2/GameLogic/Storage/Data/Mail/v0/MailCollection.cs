/*
 * Keeps a player's mail and battle reports in four category lists, plus one merged list that holds
 * the same item objects sorted by ID. An MD5 checksum is computed over every ID and flag in that
 * merged list. The merged list is built lazily from the four lists on first use. After that, the
 * add, update and remove methods edit the owning category list and the merged list together, then
 * re-sort and recompute the checksum. JSON round-trips cover only the four category lists. The
 * merged list is rebuilt only while it is null, so lists assigned through the setters or
 * FromJsonObject after it exists are not merged again.
 */
namespace LittleEmpire2.GameLogic.Storage.Data.Mail.v0
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    public class MailCollection : Assets.Scripts.Base.Util.IJsonItem, IUpgradable
    {
        /// <summary>
        /// Lazily built union of the four category lists, sharing their object references and kept
        /// in ascending ID order; null means it has not been built yet.
        /// </summary>
        private List<BaseItem> normalizedList;

        /// <summary>
        /// MD5 hash of the merged list's ID/flag string, refreshed after every change made through
        /// this class.
        /// </summary>
        private byte[] checksum;

        private List<MailItem> systemMails;

        private List<MailItem> playerMails;

        private List<ReportItem> defenseReports;

        private List<ReportItem> attackReports;

        /// <summary>
        /// These helpers are shared by all instances and created once, on the first FromJsonObject
        /// or sort call, then reused.
        /// </summary>
        private static System.Converter<object, MailItem> convertHelperForMailItem;

        private static System.Converter<object, ReportItem> convertHelperForReportItem;

        private static System.Func<BaseItem, long> byBaseItemIDOrderKeySelector;

        /// <summary>
        /// Starting with four empty lists means FillBaseItems, ToJsonObject and ToString never meet
        /// a null list on a fresh instance.
        /// </summary>
        public MailCollection()
        {
            this.SystemMailList = new List<MailItem>();
            this.PlayerMailList = new List<MailItem>();
            this.DefenseReportList = new List<ReportItem>();
            this.AttackReportList = new List<ReportItem>();
        }

        /// <summary>
        /// Gets the system mail list.
        /// </summary> 
        /// <value>The system mail list.</value>
        public List<MailItem> SystemMailList
        {
            get
            {
                return this.systemMails;
            }

            set
            {
                this.systemMails = value;
            }
        }

        /// <summary>
        /// Gets the player mail list.
        /// </summary> 
        /// <value>The player mail list.</value>
        public List<MailItem> PlayerMailList
        {
            get
            {
                return this.playerMails;
            }

            set
            {
                this.playerMails = value;
            }
        }

        /// <summary>
        /// Gets the defense report list.
        /// </summary> 
        /// <value>The defense report list.</value>
        public List<ReportItem> DefenseReportList
        {
            get
            {
                return this.defenseReports;
            }

            set
            {
                this.defenseReports = value;
            }
        }

        /// <summary>
        /// Gets the attack report list.
        /// </summary> 
        /// <value>The attack report list.</value>
        public List<ReportItem> AttackReportList
        {
            get
            {
                return this.attackReports;
            }

            set
            {
                this.attackReports = value;
            }
        }

        /// <summary>
        /// Stores the live list objects under the same four keys FromJsonObject reads back; each
        /// element is serialized by whatever consumes this dictionary.
        /// </summary>
        public object ToJsonObject()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            dic["SystemMail"] = this.SystemMailList;
            dic["PlayerMail"] = this.PlayerMailList;
            dic["DefenseReport"] = this.DefenseReportList;
            dic["AttackReport"] = this.AttackReportList;

            return dic;
        }

        public void FromJsonObject(object j)
        {
            // Expects a dictionary whose four list entries hold per-item JSON objects in the shape
            // the item types' FromJsonObject reads.
            Dictionary<string, object> dic = (Dictionary<string, object>)j;

            MailCollection.convertHelperForMailItem = MailCollection.convertHelperForMailItem
                ?? new System.Converter<object, MailItem>(o =>
                {
                    MailItem item = new MailItem();
                    item.FromJsonObject(o);
                    return item;
                });

            MailCollection.convertHelperForReportItem = MailCollection.convertHelperForReportItem
                ?? new System.Converter<object, ReportItem>(o =>
                {
                    ReportItem item = new ReportItem();
                    item.FromJsonObject(o);
                    return item;
                });

            // Each entry becomes a new MailItem or ReportItem through its own FromJsonObject,
            // replacing the list objects currently held.
            this.SystemMailList = Assets.Scripts.Base.Util.JSONUtils.TryGet<List<object>>(dic, "SystemMail").ConvertAll(MailCollection.convertHelperForMailItem);
            this.PlayerMailList = Assets.Scripts.Base.Util.JSONUtils.TryGet<List<object>>(dic, "PlayerMail").ConvertAll(MailCollection.convertHelperForMailItem);
            this.DefenseReportList = Assets.Scripts.Base.Util.JSONUtils.TryGet<List<object>>(dic, "DefenseReport").ConvertAll(
                MailCollection.convertHelperForReportItem);
            this.AttackReportList = Assets.Scripts.Base.Util.JSONUtils.TryGet<List<object>>(dic, "AttackReport").ConvertAll(
                MailCollection.convertHelperForReportItem);
        }

        /// <summary>
        /// Builds the merged, ID-sorted list on first access and returns the cached list itself,
        /// not a copy.
        /// </summary>
        public List<BaseItem> NormalizedList
        {
            get
            {
                this.EnsureSortedBaseItem();
                return this.normalizedList;
            }
        }

        /// <summary>
        /// The hash is recalculated on every read, even when nothing has changed since the last
        /// calculation.
        /// </summary>
        public byte[] Checksum
        {
            get
            {
                this.EnsureSortedBaseItem();
                this.checksum = this.CalculateListChecksum();

                return this.checksum;
            }
        }

        /// <summary>
        /// Acts only while the merged list is null; once built, the list is kept current by the
        /// mutating methods rather than rebuilt.
        /// </summary>
        private void EnsureSortedBaseItem()
        {
            if (this.normalizedList == null)
            {
                this.FillBaseItems();
                this.SortAndUpdateChecksum();
            }
        }

        /// <summary>
        /// The order of the AddRange calls matters only for items with equal IDs, which keep this
        /// category order because the OrderBy sort that follows is stable.
        /// </summary>
        private void FillBaseItems()
        {
            this.normalizedList = new List<BaseItem>();
            this.normalizedList.AddRange(this.SystemMailList.Cast<BaseItem>());
            this.normalizedList.AddRange(this.PlayerMailList.Cast<BaseItem>());
            this.normalizedList.AddRange(this.DefenseReportList.Cast<BaseItem>());
            this.normalizedList.AddRange(this.AttackReportList.Cast<BaseItem>());
        }

        /// <summary>
        /// Maps an item's category to the list that stores it; any category value other than these
        /// four gives null.
        /// </summary>
        private IList GetOwnerList(BaseItem newItem)
        {
            IList ownerList = null;

            switch (newItem.MailCategory)
            {
                case MailCategory.SystemMail:
                    ownerList = this.SystemMailList;
                    break;
                case MailCategory.PlayerMail:
                    ownerList = this.PlayerMailList;
                    break;
                case MailCategory.DefenceReport:
                    ownerList = this.DefenseReportList;
                    break;
                case MailCategory.AttackReport:
                    ownerList = this.AttackReportList;
                    break;
            }

            return ownerList;
        }

        /// <summary>
        /// Replaces the first element with the same ID by the new object in place, or appends the
        /// object when none matches. For example, list IDs [5, 9] with new ID 9 give [5, new 9];
        /// with new ID 12 they give [5, 9, 12].
        /// </summary>
        private static void AddOrUpdateListItem(IList list, BaseItem newBaseItem)
        {
            bool itemIDExists = false;

            for (int i = 0; i < list.Count; i++)
            {
                BaseItem itemInList = (BaseItem)list[i];

                if (itemInList.ID == newBaseItem.ID)
                {
                    list[i] = newBaseItem;
                    itemIDExists = true;
                    break;
                }
            }

            if (!itemIDExists)
            {
                list.Add(newBaseItem);
            }
        }

        /// <summary>
        /// Copies only Flag from each incoming item onto the stored item with the same ID; incoming
        /// IDs that are not stored are ignored. Because the merged list shares objects with the
        /// category lists, the change shows in both.
        /// </summary>
        public void UpdateItemFlags(List<BaseItem> itemCollection)
        {
            this.EnsureSortedBaseItem();

            foreach (BaseItem item in itemCollection)
            {
                var currentItem = item;

                var baseItemInList = this.normalizedList.Find(i => i.ID == currentItem.ID);
                if (baseItemInList != null)
                {
                    baseItemInList.Flag = currentItem.Flag;
                }
            }

            // Flags are part of the checksum string, so the checksum must be recomputed even
            // though IDs and order are unchanged.
            this.SortAndUpdateChecksum();
        }

        /// <summary>
        /// The incoming object itself is stored, replacing any stored object with the same ID in
        /// its category list and in the merged list.
        /// </summary>
        public void AddOrUpdateItems(List<BaseItem> itemCollection)
        {
            // The merged list must exist before the loop because it is edited directly below.
            this.EnsureSortedBaseItem();
            foreach (BaseItem item in itemCollection)
            {
                Logger.Log("Add or update mail with category: " + item.MailCategory);

                IList ownerList = this.GetOwnerList(item);

                AddOrUpdateListItem(ownerList, item);
                AddOrUpdateListItem(this.normalizedList, item);
            }

            this.SortAndUpdateChecksum();
        }

        /// <summary>
        /// Removes the first stored item with this ID from the merged list, then the same object
        /// from its category list. It re-sorts and rehashes only when something was removed.
        /// </summary>
        public void RemoveItemOfID(long id)
        {
            var deleteID = id;
            this.EnsureSortedBaseItem();

            int deleteIndex = this.normalizedList.FindIndex(item => item.ID == deleteID);

            if (deleteIndex != -1)
            {
                BaseItem originalItem = this.normalizedList[deleteIndex];

                this.normalizedList.RemoveAt(deleteIndex);

                var list = this.GetOwnerList(originalItem);

                list.Remove(originalItem);

                this.SortAndUpdateChecksum();
            }
        }

        /// <summary>
        /// Works like RemoveItemOfID for each ID in turn, skipping IDs that are not found. The sort
        /// and checksum update runs once at the end, even when nothing was removed.
        /// </summary>
        public void RemoveItemSetOfIDs(List<long> deleteSetIDs)
        {
            this.EnsureSortedBaseItem();
            foreach (long toDeleteID in deleteSetIDs)
            {
                var deleteID = toDeleteID;

                int deleteIndex = this.normalizedList.FindIndex(item => item.ID == deleteID);

                if (deleteIndex != -1)
                {
                    BaseItem originalItem = this.normalizedList[deleteIndex];

                    this.normalizedList.RemoveAt(deleteIndex);

                    var list = this.GetOwnerList(originalItem);

                    list.Remove(originalItem);
                }
            }

            this.SortAndUpdateChecksum();
        }

        /// <summary>
        /// Every change path ends here, so the merged list's order and the checksum always reflect
        /// the current IDs and flags.
        /// </summary>
        private void SortAndUpdateChecksum()
        {
            this.SortBaseItems();
            this.checksum = this.CalculateListChecksum();
        }

        private void SortBaseItems()
        {
            MailCollection.byBaseItemIDOrderKeySelector = MailCollection.byBaseItemIDOrderKeySelector
                ?? new System.Func<BaseItem, long>(item => item.ID);

            // OrderBy with ToList produces a new list object, so the field points to a fresh list
            // after each sort.
            this.normalizedList = this.normalizedList.OrderBy(MailCollection.byBaseItemIDOrderKeySelector).ToList();
        }

        public void InitFromPreviousVersion(object previous)
        {

        }

        /// <summary>
        /// Joins each item's ID and Flag with underscores in merged-list order, then hashes the
        /// UTF-8 bytes with MD5. For example, items (3, 2) and (7, 0) give "3_2_7_0".
        /// </summary>
        private byte[] CalculateListChecksum()
        {
            StringBuilder sb = new StringBuilder();
            if (this.normalizedList.Count > 0)
            {
                // The first item is written without a leading separator; the loop below puts one
                // before each later item.
                sb.Append(this.normalizedList[0].ID).Append("_").Append(this.normalizedList[0].Flag);
            }

            for (int i = 1; i < this.normalizedList.Count; i++)
            {
                sb.Append("_").Append(this.normalizedList[i].ID).Append("_").Append(this.normalizedList[i].Flag);
            }

            Logger.Log("Content to calculate checksum: " + sb);

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return md5.ComputeHash(UTF8Encoding.UTF8.GetBytes(sb.ToString()));
        }

        // Printing funcions
        public override string ToString()
        {
            // Groups items by category in stored order, not in the merged list's ID order.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("System Mail:");
            foreach (MailItem item in this.SystemMailList)
            {
                sb.AppendLine(item.ToString());
            }

            sb.AppendLine("Player Mail:");
            foreach (MailItem item in this.PlayerMailList)
            {
                sb.AppendLine(item.ToString());
            }

            sb.AppendLine("Defense Report:");
            foreach (ReportItem item in this.DefenseReportList)
            {
                sb.AppendLine(item.ToString());
            }

            sb.AppendLine("Attack Report:");
            foreach (ReportItem item in this.AttackReportList)
            {
                sb.AppendLine(item.ToString());
            }

            return sb.ToString();
        }
    }
}
