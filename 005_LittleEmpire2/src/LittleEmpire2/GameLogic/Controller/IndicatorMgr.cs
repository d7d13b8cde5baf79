/*
 * Holds on/off indicator flags keyed by a building key plus an integer slot. The flags are filled
 * from two game events and from direct SetFlag calls, and can be queried by key or by building
 * type. Init registers the event handlers and Shutdown unregisters them. Change is raised only for
 * event-driven updates, not for SetFlag or Reset. Type-based lookups resolve to the first building
 * of that type in the buildings data system.
 */
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using System;
using System.Collections.Generic;
using System.Text;
using com.zenmera.highlordserver.proto.view;

namespace LittleEmpire2.GameLogic.Controller
{
    public class IndicatorMgr
    {
        public event Action<IndicatorMgr> Change;
        /// <summary>
        /// The struct uses default value equality, so both fields must match. Event handlers store
        /// a camp in ButtonType, while SetFlag and the queries pass a button type.
        /// </summary>
        private struct KeyPair
        {
            public long Key;
            public int ButtonType;
            public KeyPair(long key, int buttonType)
            {
                this.Key = key;
                this.ButtonType = buttonType;
            }
        }

        private Dictionary<KeyPair, bool> m_indicatorDic = new Dictionary<KeyPair, bool>();

        public void Init()
        {
            App.CurGame.EventMgr.RegisterHandler(
                "ShowBuildingIndicator", new EventMgr.EventHandler(OnIndicatorEvent));
            App.CurGame.EventMgr.RegisterHandler(
                "ShowBuildingIndicatorByType", new EventMgr.EventHandler(OnIndicatorEventByType));
        }

        public void Shutdown()
        {
            App.CurGame.EventMgr.UnRegisterHandler(
                "ShowBuildingIndicator", new EventMgr.EventHandler(OnIndicatorEvent));
            App.CurGame.EventMgr.UnRegisterHandler(
                "ShowBuildingIndicatorByType", new EventMgr.EventHandler(OnIndicatorEventByType));
        }

        public void Reset()
        {
            // The flags are cleared without raising Change.
            m_indicatorDic.Clear();
        }

        public void OnIndicatorEvent(Event _event)
        {
            DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            // Players below the configured prompt level get no event-driven flags at all.
            if (user.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.promptLevel)
            {
                return;
            }
            // Events of any other type fail the cast and are ignored.
            ShowBuildingIndicatorEvent buildingIndicatorEvent = _event as ShowBuildingIndicatorEvent;
            if (buildingIndicatorEvent != null)
            {
                m_indicatorDic[new KeyPair(buildingIndicatorEvent.m_BuildingUID, buildingIndicatorEvent.m_targetCamp)] =
                    buildingIndicatorEvent.m_ShowIndicator;
                if (null != Change)
                    Change(this);
            }
        }

        public void OnIndicatorEventByType(Event _event)
        {
            DataSysUser user = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
            if (user.MainUser.level < App.CurGame.ConfigManager.PbConf.globalConf.promptLevel)
            {
                return;
            }
            ShowBuildingIndicatorByTypeEvent buildingIndicatorEvent = _event as ShowBuildingIndicatorByTypeEvent;
            if (buildingIndicatorEvent != null)
            {
                DataSysBuildings dataSysBuildings = (DataSysBuildings)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings);
                // Only the first building of that type receives the flag.
                var data = dataSysBuildings.Buildings.Find(d => d.type == buildingIndicatorEvent.m_BuildingType);
                if (data != null)
                {
                    m_indicatorDic[new KeyPair(data.key, buildingIndicatorEvent.m_Camp)] =
                        buildingIndicatorEvent.m_ShowIndicator;
                    if (null != Change)
                        Change(this);
                }
                else
                {
                    Logger.Log("Failed to find building data of building type: " + buildingIndicatorEvent.m_BuildingType);
                }
            }
        }

        public void SetFlag(long buildingID, int buttonType, bool bFlag)
        {
            // The flag is written silently: listeners to Change are not told.
            m_indicatorDic[new KeyPair(buildingID, buttonType)] = bFlag;
        }

        public bool GetBuildingFlag(GlobalType buildingType)
        {
            GlobalType type = buildingType;
            bool result = false;
            DataSysBuildings dataSysBuildings = (DataSysBuildings)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings);
            // A building type with no entry in the data system yields false.
            var pbView = dataSysBuildings.Buildings.Find(data => data.type == (int)type);
            if (pbView != null)
            {
                result = GetBuildingFlag(pbView.key);
            }
            return result;
        }

        public bool GetBuildingFlag(long key)
        {
            bool result = false;
            // The scan is linear. It is true if any slot for this key is set: entries (7,1)=false
            // and (7,2)=true give true for key 7.
            foreach (var pair in m_indicatorDic)
            {
                if (pair.Key.Key == key && pair.Value)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        public bool GetBuildingButtonFlag(GlobalType type, int buttonType)
        {
            GlobalType buildingType = type;
            bool result = false;
            DataSysBuildings dataSysBuildings = (DataSysBuildings)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings);
            var pbView = dataSysBuildings.Buildings.Find(data => data.type == (int)buildingType);
            if (pbView != null)
            {
                result = GetBuildingButtonFlag(pbView.key, buttonType);
            }
            return result;
        }

        public bool GetBuildingButtonFlag(long key, int buttonType)
        {
            // A missing pair counts as false rather than throwing.
            return m_indicatorDic.ContainsKey(new KeyPair(key, buttonType)) && m_indicatorDic[new KeyPair(key, buttonType)];
        }
        public void Dump()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var pair in m_indicatorDic)
            {
                // Only the building key and value are logged, so entries differing only in slot
                // look alike.
                sb.Append("(").Append(pair.Key.Key).Append(": ").Append(pair.Value).Append(")  ");
            }
            Logger.LogGreen("Indicator: " + sb.ToString());
        }
    }
}
