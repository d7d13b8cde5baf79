/*
 * Keeps the server's per-instance play counts for event adventures and reports which difficulty
 * tiers still have a playable instance. UpdateData replaces the whole list from a
 * PBViewRaidInstance. It then asks HasPlayableEvent about the easy and hard tiers and sends two
 * indicator events for the event adventure building, slot 0 for easy and slot 1 for hard. Last, it
 * notifies Change subscribers. GetData and the availability queries all read that list, so they
 * need UpdateData to have run at least once.
 */
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.view;

using com.zenmera.highlord;
using System.Linq;
using LittleEmpire2.Base.ResMgr;
using LittleEmpire2.GameLogic.GameEvent;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysEventAdventure : DataSys
    {
        public const int INSTANCE_TYPE_EASY = 1;

        public const int INSTANCE_TYPE_HARD = 2;

        public const int INSTANCE_TYPE_HELL = 3;

        private const int EVENT_ADVENTURE_BUILDING_TYPE = 10000018;

        public delegate void ChangeDelegate(DataSysEventAdventure self);

        /// <summary>
        /// Read-only snapshot of one instance: its type id, how many times it was played, and its
        /// play limit. The setters are private, so only the constructor fills it.
        /// </summary>
        public class Data
        {
            private int _type;
            private int _count;
            private int _max;

            public int type
            {
                get { return _type; }
                private set { _type = value; }
            }

            public int count
            {
                get { return _count; }
                private set { _count = value; }
            }

            public int max
            {
                get { return _max; }
                private set { _max = value; }
            }


            public Data(int _type, int _count, int _max)
            {
                type = _type;
                count = _count;
                max = _max;
            }
        }

        private List<Data> _eventAdventureDatas;

        private ChangeDelegate _change;

        public event ChangeDelegate Change
        {
            add { _change += value; }
            remove { _change -= value; }
        }



        public DataSysEventAdventure(int id) : base(id)
        {

        }

        public void UpdateData(PBViewRaidInstance data)
        {
            // Replaces the list rather than merging into it, so a type missing from this message
            // is no longer found by GetData.
            _eventAdventureDatas = data.instances.Select(t => new Data(t.type, t.playCount, t.maxCount)).ToList();

            bool hasEasyPlayableEvent = HasPlayableEvent(INSTANCE_TYPE_EASY);
            bool hasHardplayableEvent = HasPlayableEvent(INSTANCE_TYPE_HARD);

            Logger.Log("Send ShowBuildingIndicatorByTypeEvent, type: " + EVENT_ADVENTURE_BUILDING_TYPE + ", shouldShow0: " + hasEasyPlayableEvent + ", shouldShow1: " + hasHardplayableEvent);

            // The trailing 0 and 1 pick separate indicator slots on the same building type, so
            // easy and hard availability are shown independently.
            App.CurGame.EventMgr.SendEvent(new ShowBuildingIndicatorByTypeEvent(EVENT_ADVENTURE_BUILDING_TYPE, hasEasyPlayableEvent, 0));
            App.CurGame.EventMgr.SendEvent(new ShowBuildingIndicatorByTypeEvent(EVENT_ADVENTURE_BUILDING_TYPE, hasHardplayableEvent, 1));

            // Subscribers run only after the list and both indicators have been updated, so they
            // see the new state.
            if (_change != null)
            {
                _change(this);
            }
        }

        public bool IsTypeAvailable(int type)
        {
            return GetData(type) != null;
        }

        //本次历练副本是否有次数可以挑战，可用并且个数没有用完
        public bool IsTypeAvailableAndHavePlayCount(int type)
        {
            var data = GetData(type);
            return data != null && data.count < data.max;
        }

        //一种难度的事件历练是否有可用的副本
        public bool HasPlayableEvent(int eventType)
        {
            bool hasPlayableEvent = false;

            DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);

            //如果是困难事件，并且玩家等级不够，直接不显示
            if (eventType != INSTANCE_TYPE_HARD || dataSysUser.MainUser.level >= App.CurGame.ConfigManager.PbConf.globalConf.raidInstanceLevel)
            {
                // Each tier owns three consecutive instance ids, (tier-1)*3+1 to (tier-1)*3+3. For
                // example, easy (1) checks ids 1–3, hard (2) checks 4–6 and hell (3) checks 7–9.
                // The loop stops at the first id that still has plays left.
                for (int i = 0; i < 3; i++)
                {
                    int eventId = (eventType - 1) * 3 + i + 1;
                    if (IsTypeAvailableAndHavePlayCount(eventId))
                    {
                        hasPlayableEvent = true;
                        break;
                    }
                }
            }

            return hasPlayableEvent;
        }


        public Data GetData(int type)
        {
            // Returns null when no entry has this type, which IsTypeAvailable relies on. It needs
            // UpdateData to have set the list first.
            return _eventAdventureDatas.Find(c => c.type == type);
        }
    }
}
