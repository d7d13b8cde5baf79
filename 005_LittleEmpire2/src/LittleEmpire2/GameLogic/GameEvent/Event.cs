/*
 * Defines the game event types. Each event carries a name fixed at construction and a Duration
 * field that defaults to 0. Most subclasses pass a fixed name such as "HarvestSoldier" to the base
 * class, so a listener can tell the event kind by name and then read its public payload fields.
 * NorGameEvent and StringGameEvent take the name from the caller instead. AutoRunEvent carries a
 * callback delegate.
 */
namespace LittleEmpire2.GameLogic.GameEvent
{
    public abstract class Event
    {
        public string Name
        {
            get { return m_Name; }
        }

        public float Duration = 0.0f;
        /// <summary>
        /// Set only by the constructor, so the name cannot change after the event is built.
        /// </summary>
        private string m_Name;

        public Event(string name)
        {
            m_Name = name;
        }
    }

    /// <summary>
    /// 自动执行
    /// </summary>
    public class AutoRunEvent : Event
    {
        /// <summary>
        /// This static field is what base(Name) passes, so every AutoRunEvent gets the base name
        /// "AutoRun".
        /// </summary>
        public readonly static string Name = "AutoRun";
        /// <summary>
        /// Public and assignable, so the callback can be swapped after construction.
        /// </summary>
        public HandlerDelegate Handler;

        public delegate void HandlerDelegate();
        public AutoRunEvent(HandlerDelegate pHandler)
            : base(Name)
        {
            this.Handler = pHandler;
        }
    }

    public class NorGameEvent : Event
    {
        public NorGameEvent(string name)
            : base(name)
        {
        }
    }

    public class StringGameEvent : Event
    {
        public string content;

        /// <summary>
        /// The caller picks both the event name and the text payload.
        /// </summary>
        public StringGameEvent(string name, string str)
            : base(name)
        {
            content = str;
        }
    }

    public class HarvestSoldierEvent : Event
    {
        public long buildingUID;
        public int soldierType;
        public int buildingType;
        /// <summary>
        /// Starts false, and no code here sets it to true.
        /// </summary>
        public bool buildingSoundPlayed = false;

        public HarvestSoldierEvent(int buildingType, int soldierType, long buildingUID)
            : base("HarvestSoldier")
        {
            this.buildingType = buildingType;
            this.soldierType = soldierType;
            this.buildingUID = buildingUID;
        }
    }

    public class ArriveHomeEvent : Event
    {
        public long uid;
        public int soldierTypeId;
        public ArriveHomeEvent(int soldierTypeId, long uid)
            : base("ArriveHome")
        {
            this.soldierTypeId = soldierTypeId;
            this.uid = uid;
        }
    }

    public class SoldierGoEvent : Event
    {
        public long roomTypeId;
        public bool isSelect;

        public SoldierGoEvent(long roomTypeId, bool isSelect)
            : base("SoldierGo")
        {
            this.roomTypeId = roomTypeId;
            this.isSelect = isSelect;
        }
    }

    public class ShowBuildingIndicatorEvent : Event
    {
        public long m_BuildingUID;
        public int m_targetCamp = 0;//目标阵营(默认为0）
        public bool m_ShowIndicator;

        /// <summary>
        /// targetCamp is optional and stays 0 when omitted.
        /// </summary>
        public ShowBuildingIndicatorEvent(long buildingUID, bool showIndicator, int targetCamp = 0)
            : base("ShowBuildingIndicator")
        {
            m_BuildingUID = buildingUID;
            m_targetCamp = targetCamp;
            m_ShowIndicator = showIndicator;
        }
    }

    public class ShowBuildingIndicatorByTypeEvent : Event
    {
        public int m_BuildingType;
        public int m_Camp;
        public bool m_ShowIndicator;

        /// <summary>
        /// camp is optional and defaults to 0, like targetCamp in ShowBuildingIndicatorEvent.
        /// </summary>
        public ShowBuildingIndicatorByTypeEvent(int buildingType, bool showIndicator, int camp = 0)
            : base("ShowBuildingIndicatorByType")
        {
            m_BuildingType = buildingType;
            m_Camp = camp;
            m_ShowIndicator = showIndicator;
        }
    }
}
