/*
 * Holds message templates for alliance events, written with composite-format placeholders such as
 * {0}, and an alliance data system that adds nothing to its DataSys base beyond passing on the id.
 */
using UnityEngine;
using LittleEmpire2.GameLogic.Conf;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.DataSystem
{
    /// <summary>
    /// Placeholders are positional: ALLIANCE_MEMBER_CONTRIBUTE takes four values,
    /// ALLIANCE_CHAGE_CHIEF and ALLIANCE_TECH_LEVEL_UP take two, the rest one.
    /// </summary>
    public class AllianceEventTemplate
    {
        public const string ALLIANCE_NEW_MEMBER_JOIN = "new member {0} has joined our alliance.";
        public const string ALLIANCE_MEMBER_QUIT = "{0} quit our alliance";
        public const string ALLIANCE_KICK_OUT_BY_CHEIF = "{0} was kicked out by our chief";
        public const string ALLIANCE_MEMBER_PROMOTE = "{0} is promoted";
        public const string ALLIANCE_MEMBER_DEMOTE = "{0} demotion";
        public const string ALLIANCE_CHAGE_CHIEF = "{0} let {1} become our cheif";
        public const string ALLIANCE_MEMBER_CONTRIBUTE = "{0} contribute {1} {2}, contribution + {3}";
        public const string ALLIANCE_TECH_LEVEL_UP = "alliance tech {0} level up to {1}";
        public const string ALLIANCE_DENY = "{0} deny";
    }

    public class DataSysAlliance  : DataSys
    {
        public DataSysAlliance(int sysId) : base(sysId)
        {
        }
    }
}
