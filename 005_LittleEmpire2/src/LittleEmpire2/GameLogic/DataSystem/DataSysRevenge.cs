/*
 * Keeps a set of (enemy user, mail, battle type) triples that mark which arena or grab reports can
 * be avenged. CreateData and DeleteData add or remove triples built from server revenge messages,
 * then notify Change subscribers. IsReportRevengable builds the same kind of triple from a report
 * and checks whether the set has it. The two Clear methods drop one battle type without notifying.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.GameLogic.Storage.Data.Mail.v0;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// 竞技场挑衅数据
    /// </summary>
    public class DataSysRevenge : DataSys
    {
        /// <summary>
        /// Backing delegate for Change, which is raised after every CreateData and DeleteData call.
        /// </summary>
        private event Action<DataSysRevenge> _event;

        public enum RevengeBattleType
        {
            Arena,
            Grab
        }

        /// <summary>
        /// Key type for _data. It compares by value, so a newly built pair matches one stored
        /// earlier with the same three fields.
        /// </summary>
        private class UserMailPair
        {
            public long UserId;
            public long MailId;
            public RevengeBattleType Type;

            public UserMailPair(PBViewArenaRevenge revenge, RevengeBattleType type) : this(revenge.enemyId, revenge.mailId, type)
            {
            }

            public UserMailPair(long userId, long mailId, RevengeBattleType type)
            {
                this.UserId = userId;
                this.MailId = mailId;
                this.Type = type;
            }

            /// <summary>
            /// XOR of the three hashes keeps equal pairs on equal hashes; pairs that collide are
            /// told apart by Equals.
            /// </summary>
            public override int GetHashCode()
            {
                return UserId.GetHashCode() ^ MailId.GetHashCode() ^ Type.GetHashCode();
            }

            public override bool Equals(object other)
            {
                if (other == null)
                {
                    return false;
                }

                if (ReferenceEquals(this, other))
                {
                    return true;
                }

                // Requires the exact same runtime type, so an object of any other type is never
                // equal.
                if (GetType() != other.GetType())
                {
                    return false;
                }

                var real = (UserMailPair)other;
                return UserId == real.UserId && MailId == real.MailId && Type == real.Type;
            }
        }

        private HashSet<UserMailPair> _data = new HashSet<UserMailPair>();
        public DataSysRevenge(int aSysID) : base(aSysID)
        {
        }

        public event Action<DataSysRevenge> Change
        {
            add { _event += value; }
            remove { _event -= value; }
        }

        public void ClearArenaRevengeData()
        {
            _data.RemoveWhere(p => p.Type == RevengeBattleType.Arena);
        }

        public void ClearGrabRevengeData()
        {
            _data.RemoveWhere(p => p.Type == RevengeBattleType.Grab);
        }

        /// <summary>
        /// Triples already in the set are skipped by the HashSet. Subscribers are notified even
        /// when pbMsg is empty.
        /// </summary>
        public void CreateData(List<PBViewArenaRevenge> pbMsg, RevengeBattleType battleType)
        {
            pbMsg.ForEach(a => _data.Add(new UserMailPair(a, battleType)));
            if (_event != null)
            {
                _event(this);
            }
        }

        public void DeleteData(List<PBViewArenaRevenge> pbMsg, RevengeBattleType battleType)
        {
            // Removal works with a fresh pair because matching uses value equality; triples not in
            // the set are ignored.
            pbMsg.ForEach(a => _data.Remove(new UserMailPair(a, battleType)));
            if (_event != null)
            {
                _event(this);
            }
        }

        public bool IsReportRevengable(ReportItem report)
        {
            // Only the two grab report types map to Grab, and every other mail type is checked as
            // Arena.
            var revengeType = report.MailType == MailType.GrabWinReport || report.MailType == MailType.GrabLostReport
                ? RevengeBattleType.Grab
                : RevengeBattleType.Arena;
            return _data.Contains(new UserMailPair(report.OppoUserID_, report.ID, revengeType));
        }
    }
}
