/*
 * Concrete message classes that carry data from UI widgets to frame handlers. Each constructor
 * passes its name to GUIMsg, which hashes it, and that hash alone chooses the handler; the class
 * only decides which fields travel with the message. The sender fills the fields after
 * construction, and any it leaves unset keep their defaults of 0, null or zero vectors.
 */
using UnityEngine;

using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.Base.Util;

namespace LittleEmpire2.GameLogic.UI
{
    /// <summary>
    /// Click message holding an index and two positions, a world position and a 2D relative one; it
    /// adds no behaviour beyond storing them.
    /// </summary>
    internal class XGUIMsg : GUIMsg
    {
        private int m_nClkIndex;
        private Vector3 m_vecWorldPos;
        private Vector2 m_vecRelativePos;

        public XGUIMsg(string msgName)
            : base(msgName)
        {
        }

        public int clkIndex
        {
            get { return m_nClkIndex; }
            set { m_nClkIndex = value; }
        }

        public Vector3 worldPos
        {
            get { return m_vecWorldPos; }
            set { m_vecWorldPos = value; }
        }

        public Vector2 relativePos
        {
            get { return m_vecRelativePos; }
            set { m_vecRelativePos = value; }
        }
    }

    /// <summary>
    /// Account login details carried as three strings: a type, the field involved and an error
    /// value.
    /// </summary>
    internal class AccountLoginMsg : GUIMsg
    {
        private string m_sType;
        private string m_sField;
        private string m_sErrorValue;

        public AccountLoginMsg(string msgName)
            : base(msgName)
        {
        }

        public string stype
        {
            get { return m_sType; }
            set { m_sType = value; }
        }

        public string sField
        {
            get { return m_sField; }
            set { m_sField = value;}
        }

        public string sErrorValue
        {
            get { return m_sErrorValue; }
            set { m_sErrorValue = value; }
        }
    }

    /// <summary>
    /// General payload of three ints and three strings, so a message needs no dedicated class;
    /// unused slots stay at 0 or null.
    /// </summary>
    internal class IntStringParamsMsg : GUIMsg
    {
        private int m_nParam1;
        private int m_nParam2;
        private int m_nParam3;
        private string m_sParam1;
        private string m_sParam2;
        private string m_sParam3;

        public IntStringParamsMsg(string msgName)
            : base(msgName)
        {
        }

        public int param1
        {
            get { return m_nParam1; }
            set { m_nParam1 = value; }
        }

        public int param2
        {
            get { return m_nParam2; }
            set { m_nParam2 = value; }
        }

        public int param3
        {
            get { return m_nParam3; }
            set { m_nParam3 = value; }
        }

        public string sParam1
        {
            get { return m_sParam1; }
            set { m_sParam1 = value; }
        }

        public string sParam2
        {
            get { return m_sParam2; }
            set { m_sParam2 = value; }
        }

        public string sParam3
        {
            get { return m_sParam3; }
            set { m_sParam3 = value; }
        }
    }

    /// <summary>
    /// Carries a quick type, a hero id, a float value and a time kept as text; nothing here parses
    /// the time.
    /// </summary>
    internal class QuickParamMsg : GUIMsg
    {
        private int m_quickType;
        private long m_heroId;
        private float m_value;
        private string m_time;

        public QuickParamMsg(string msgName)
            : base(msgName)
        {
        }

        public int quickType
        {
            get { return m_quickType; }
            set { m_quickType = value; }
        }

        public long heroId
        {
            get { return m_heroId; }
            set { m_heroId = value; }
        }

        public float value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public string time
        {
            get { return m_time; }
            set { m_time = value; }
        }
    }

    /// <summary>
    /// Carries the LogicObj that the message refers to.
    /// </summary>
    internal class DeleteBoxItemMsg : GUIMsg
    {
        public LogicObj logicObj;
        public DeleteBoxItemMsg(string msgName) : base(msgName)
        {
        }
    }

    internal class CreateBuildingMsg : GUIMsg
    {
        public BuildingCreateInfo buildingItem;
        public CreateBuildingMsg(string msgName)
            : base(msgName)
        {
        }
    }

    /// <summary>
    /// Has the same field as SoldierItemInfoMsg; the two stay distinct classes, and the name given
    /// to each picks the handler.
    /// </summary>
    internal class SoldierItemMsg : GUIMsg
    {
        public SoldierRecruitmentInfo soldierInfo;
        public SoldierItemMsg(string msgName)
            : base(msgName)
        {
        }
    }

    internal class SoldierItemInfoMsg : GUIMsg
    {
        public SoldierRecruitmentInfo soldierInfo;
        public SoldierItemInfoMsg(string msgName)
            : base(msgName)
        {
        }
    }

    /// <summary>
    /// Both this class and HeroToFightMsg carry the same server view type, PBViewHero.
    /// </summary>
    internal class BattleHeroItemMsg : GUIMsg
    {
        public com.zenmera.highlordserver.proto.view.PBViewHero heroItemInfo;
        public BattleHeroItemMsg(string msgName)
            : base(msgName)
        {
        }
    }
    internal class HeroToFightMsg : GUIMsg {
        public com.zenmera.highlordserver.proto.view.PBViewHero heroItemInfo;
        public HeroToFightMsg(string msgName)
            : base(msgName)
        {
        }
    }
    
    /// <summary>
    /// Carries no fields, so only its name has meaning; ClkHeroToBattleMsg is the same.
    /// </summary>
    internal class ChangeToHeroGroup : GUIMsg
    {
        public ChangeToHeroGroup(string msgName)
            : base(msgName)
        {
        }
    }

    internal class RecruitmentItemMsg : GUIMsg
    {
        public SoldierProduceInfo soldierInfo;
        public RecruitmentItemMsg(string msgName)
            : base(msgName)
        {
        }
    }

    internal class SoldierUpgradeItemInfoMsg : GUIMsg
    {
        public SoldierUpgradeInfo soldierInfo;
        public SoldierUpgradeItemInfoMsg(string msgName) : base(msgName)
        {
        }
    }

    internal class ScienceUpgradeItemInfoMsg : GUIMsg
    {
        public ScienceUpgradeInfo scienceInfo;
        public ScienceUpgradeItemInfoMsg(string msgName)
            : base(msgName)
        {
        }
    }

    /// <summary>
    /// FriendInfoMsg and the three classes after it all name their field friendInfo, but each holds
    /// a different info type.
    /// </summary>
    internal class FriendInfoMsg : GUIMsg {
        public FriendInfo friendInfo;

        public FriendInfoMsg(string msgName)
            : base(msgName) {
        }
    }

    internal class AroundPlayerInfoMsg : GUIMsg {
        public AroundPlayerInfo friendInfo;

        public AroundPlayerInfoMsg(string msgName)
            : base(msgName) {
        }
    }

    internal class InviteUserInfoMsg : GUIMsg {
        public InviteUserInfo friendInfo;

        public InviteUserInfoMsg(string msgName)
            : base(msgName) {
        }
    }

    internal class PowerFriendInfoMsg : GUIMsg {
        public PowerFriendInfo friendInfo;

        public PowerFriendInfoMsg(string msgName)
            : base(msgName) {
        }
    }

    /// <summary>
    /// Carries only a request id, as FriendSentPowerMsg does.
    /// </summary>
    internal class DelRequestMsg : GUIMsg {
        public long requestId;

        public DelRequestMsg(string msgName)
            : base(msgName) {
        }
    }

    internal class FriendSentPowerMsg : GUIMsg {
        public long requestId;

        public FriendSentPowerMsg(string msgName)
            : base(msgName) {
        }
    }

    /// <summary>
    /// Carries both a hero uid and a request id.
    /// </summary>
    internal class FriendGetPowerMsg : GUIMsg {
        public long heroUid;
        public long requestId;

        public FriendGetPowerMsg(string msgName)
            : base(msgName) {
        }
    }

    internal class TaskDetailMsg : GUIMsg
    {
        public TaskInfo taskInfo;
        public TaskDetailMsg(string msgName)
            : base(msgName)
        {
        }
    }

    /// <summary>
    /// Carries two indices, one for a hero and one for an item.
    /// </summary>
    internal class BuyShopItemMsg : GUIMsg
    {
        public int heroIndex;
        public int itemIndex;
        public BuyShopItemMsg(string msgName)
            : base(msgName)
        {
        }
    }

    internal class ClkHeroToBattleMsg : GUIMsg
    {
        public ClkHeroToBattleMsg(string msgName)
            : base(msgName)
        {
        }
    }

    /// <summary>
    /// Carries a hero index alone.
    /// </summary>
    internal class ActiveHeroMsg : GUIMsg
    {
        public int heroIndex;
        public ActiveHeroMsg(string msgName)
        : base(msgName)
        {
        }
    }

    /// <summary>
    /// A single flag telling whether the hero was dragged in.
    /// </summary>
    internal class DragHeroToBattleMsg : GUIMsg
    {
        public bool isDragIn;
        public DragHeroToBattleMsg(string msgName) : base(msgName)
        {
        }
    }

    /// <summary>
    /// Carries the BattleItemInfo of the opponent entry.
    /// </summary>
    internal class PvpWithOtherMsg : GUIMsg
    {
        public BattleItemInfo battleItem;
        public PvpWithOtherMsg(string msgName) : base(msgName)
        {
        }
    }

    /// <summary>
    /// Carries the ranking entry whose heroes are to be viewed.
    /// </summary>
    internal class ViewHerosMsg : GUIMsg
    {
        public TopListItemInfo topListItem;
        public ViewHerosMsg(string msgName) : base(msgName)
        {
        }
    }

    /// <summary>
    /// HarvestMsg and HarvestSelectMsg have the same shape, each holding one LogicObj.
    /// </summary>
    internal class HarvestMsg : GUIMsg
    {
        public LogicObj logicObj;
        public HarvestMsg(string msgName) : base(msgName)
        {
        }
    }

    internal class HarvestSelectMsg : GUIMsg
    {
        public LogicObj logicObj;
        public HarvestSelectMsg(string msgName) : base(msgName)
        {
        }
    }

    /// <summary>
    /// Carries the TaskInfo of the link that was clicked, with the same field type as
    /// TaskDetailMsg.
    /// </summary>
    internal class TaskLinkClkMsg : GUIMsg
    {
        public TaskInfo taskInfo;
        public TaskLinkClkMsg(string msgName) : base(msgName)
        {
        }
    }
}
