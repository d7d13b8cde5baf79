/*
 * Turns a flat list of mail ids and send times into pairs, sorts them by id, and hashes them with
 * MD5 into a checksum. The checksum is cached and only recomputed on the first read after the list
 * changes. MailData and ReportListItemData are plain property holders for one mail and one battle
 * report row. BattleResult tags each report row as a win or a loss.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysMail : DataSys
    {
        /// <summary>
        /// Cached digest of _mailList. Null means stale: SetMailList sets it to null and the
        /// listChecksum getter fills it again.
        /// </summary>
        private byte[] _listChecksum;

        /// <summary>
        /// After SetMailList this is kept in ascending mailID order, so the checksum does not
        /// depend on the order the pairs arrived in.
        /// </summary>
        private List<MailListItem> _mailList;

        public DataSysMail(int aSysID) : base(aSysID)
        {
            _mailList = new List<MailListItem>();
        }

        /// <summary>
        /// One mail entry as an id and time pair. It is a struct, so list items are copied by
        /// value.
        /// </summary>
        public struct MailListItem
        {
            public long mailID;
            public long mailTime;
            public MailListItem(long _mailID, long _mailTime)
            {
                mailID = _mailID;
                mailTime = _mailTime;
            }
        }

        /// <summary>
        /// Computes the digest on first read and returns the same array until the next SetMailList
        /// call. Callers share that array, so writing into it changes the cached value.
        /// </summary>
        public byte[] listChecksum
        {
            get
            {
                if (_listChecksum == null)
                {
                    _listChecksum = CalculateListChecksum();
                }

                return _listChecksum;
            }
        }

        /// <summary>
        /// Expects the ids and times interleaved, so the count must be even; an odd count makes the
        /// last aMailList[i + 1] read throw. For example, [7, 100, 3, 200] becomes (3,200),(7,100)
        /// after the sort.
        /// </summary>
        public void SetMailList(List<int> aMailList)
        {
            _mailList.Clear();
            for (int i = 0; i < aMailList.Count; i += 2)
            {
                _mailList.Add(new MailListItem(aMailList[i], aMailList[i + 1]));
            }
            // OrderBy is a stable sort, so pairs with the same mailID keep their input order.
            _mailList = _mailList.OrderBy(o => o.mailID).ToList();

            // Clearing the cache here forces the next listChecksum read to hash the new list.
            _listChecksum = null;
        }

        /// <summary>
        /// Joins the pairs as "id_time_id_time…", hashes its ASCII bytes with MD5 and returns the
        /// 16-byte digest. For example, (3,200),(7,100) hashes "3_200_7_100". An empty list hashes
        /// zero bytes.
        /// </summary>
        private byte[] CalculateListChecksum()
        {
            StringBuilder sb = new StringBuilder();
            if (_mailList.Count > 0)
            {
                // The first pair is written without a leading separator, so the string never
                // starts with "_".
                sb.Append(_mailList[0].mailID).Append("_").Append(_mailList[0].mailTime);
            }
            for (int i = 1; i < _mailList.Count; i++)
            {
                sb.Append("_").Append(_mailList[i].mailID).Append("_").Append(_mailList[i].mailTime);
            }
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            var result = md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(sb.ToString()));

            return result;
        }

        public enum BattleResult
        {
            Win,
            Lost
        }

        /// <summary>
        /// Display data for one mail. The constructor sets every field through its property.
        /// </summary>
        public class MailData
        {
            private string _title;
            private string _detail;
            private bool _haveSoldierReport;
            private bool _isKilledCaptainReport;
            private bool _isDeleted;
            private DateTime _sendTime;

            public MailData(string _title, string _detail, bool _haveSoldierReport, bool _isKilledCaptainReport, bool _isDeleted, DateTime _sendTime)
            {
                this.Title = _title;
                this.Detail = _detail;
                this.HaveSoldierReport = _haveSoldierReport;
                this.IsDeleted = _isDeleted;
                this.IsKilledCaptainReport = _isKilledCaptainReport;
                this.SendTime = _sendTime;
            }

            #region 属性
            public string Title
            {
                get { return _title; }
                set { _title = value; }
            }

            public string Detail
            {
                get { return _detail; }
                set { _detail = value; }
            }

            public bool HaveSoldierReport
            {
                get { return _haveSoldierReport; }
                set { _haveSoldierReport = value; }
            }

            public bool IsKilledCaptainReport
            {
                get { return _isKilledCaptainReport; }
                set { _isKilledCaptainReport = value; }
            }

            public bool IsDeleted
            {
                get { return _isDeleted; }
                set { _isDeleted = value; }
            }

            public DateTime SendTime
            {
                get { return _sendTime; }
                set { _sendTime = value; }
            }
            #endregion
        }

        /// <summary>
        /// Display data for one battle report row, with both player names, union, castle level,
        /// time, outcome and plunder amount.
        /// </summary>
        public class ReportListItemData
        {
            private string _attackerName;
            private string _defenderName;
            private string _union;
            private int _castleLevel;
            private DateTime _sendTime;
            private BattleResult _result;
            private int _plunderPower;
            private bool _isShow;
            private bool _isDeleted;

            public ReportListItemData(string _attackerName, string _defenderName, string _union, int _castleLevel
                , DateTime _sendTime, BattleResult _result, int _plunderPower, bool _isShow, bool _isDeleted)
            {
                this.AttackerName = _attackerName;
                this.DefenderName = _defenderName;
                this.Union = _union;
                this.castleLevel = _castleLevel;
                this.SendTime = _sendTime;
                this.Result = _result;
                this.PlunderPower = _plunderPower;
                this.IsShow = _isShow;
                this.IsDeleted = _isDeleted;
            }

            #region 属性
            public string AttackerName
            {
                get { return _attackerName; }
                set { _attackerName = value; }
            }

            public string DefenderName
            {
                get { return _defenderName; }
                set { _defenderName = value; }
            }

            public string Union
            {
                get { return _union; }
                set { _union = value; }
            }

            public int castleLevel
            {
                get { return _castleLevel; }
                set { _castleLevel = value; }
            }
            /// <summary>
            /// Derived text for display, e.g. castleLevel 12 gives "LV 12".
            /// </summary>
            public string CastleLevelDesc
            {
                get { return "LV " + this.castleLevel; }
            }

            public DateTime SendTime
            {
                get { return _sendTime; }
                set { _sendTime = value; }
            }

            public BattleResult Result
            {
                get { return _result; }
                set { _result = value; }
            }

            public int PlunderPower
            {
                get { return _plunderPower; }
                set { _plunderPower = value; }
            }

            public bool IsShow
            {
                get { return _isShow; }
                set { _isShow = value; }
            }

            public bool IsDeleted
            {
                get { return _isDeleted; }
                set { _isDeleted = value; }
            }
            #endregion
        }
    }
}
