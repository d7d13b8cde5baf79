/*
 * Keeps every DataSys by its ID and ticks only the ones that have been activated. Register adds a
 * system to the table, and Active both calls the system's Active and puts its ID in the active
 * list. Update then ticks each active system every frame and calls UpdataPerSec once for each
 * whole second of game time. Shutdown deactivates the active systems, then releases all registered
 * ones and empties both collections.
 */
using System;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.DataSystem
{
    public class DataSysMgr
    {
        /// <summary>
        /// Every ID in _activeSysList is also a key here, because Active checks the table first and
        /// UnRegister removes the ID from both.
        /// </summary>
        private Dictionary<int, DataSys> _dataSysTable = new Dictionary<int, DataSys>();
        private List<int> _activeSysList = new List<int>();
        /// <summary>
        /// Carries leftover fractional seconds from frame to frame.
        /// </summary>
        private float _secondTimer;

        public DataSysMgr()
        {

        }

        public void Start()
        {

        }

        public void Shutdown()
        {
            // Deactivation happens before any Release, so an active system is never released while
            // it is still marked active.
            foreach (var id in _activeSysList)
            {
                _dataSysTable[id].DeActive();
            }

            foreach (var dataSys in _dataSysTable.Values)
            {
                dataSys.Release();
            }
            _activeSysList.Clear();
            _dataSysTable.Clear();
        }

        /// <summary>
        /// Updates the active systems every frame, and once a second runs their per-second work.
        /// </summary>
        public void Update()
        {
            // Iterating a copy lets a system add or remove active systems during its tick without
            // breaking the loop. Such changes take effect on the next frame.
            List<int> active = new List<int>(_activeSysList);
            foreach (int id in active)
            {
                _dataSysTable[id].Update();
            }
            _secondTimer += App.GameClock.DeltaTime;
            // A long frame can produce several ticks: with 0.2 carried over and a 2.3 s frame the
            // total is 2.5, which gives two ticks and leaves 0.5.
            while (_secondTimer >= 1f)
            {
                _secondTimer -= 1f;
                foreach (int id in active)
                {
                    // Always passes 1, which DataSysNet and DataSysShop treat as one elapsed
                    // second.
                    _dataSysTable[id].UpdataPerSec(1);
                }
            }
        }

        /// <summary>
        /// 注册一个DataSystem
        /// </summary>
        public void Register(DataSys aDataSys)
        {
            if (aDataSys == null)
            {
                return;
            }

            // A second system with an ID already in the table is ignored, and the first one stays
            // registered.
            if (_dataSysTable.ContainsKey(aDataSys.ID) == false)
            {
                _dataSysTable.Add(aDataSys.ID, aDataSys);
            }
        }

        /// <summary>
        /// Removes the table entry and drops the ID from the active list.
        /// </summary>
        public void UnRegister(int aSysID)
        {
            // The system is dropped without calling DeActive or Release on it.
            if (_dataSysTable.ContainsKey(aSysID))
            {
                _dataSysTable.Remove(aSysID);
                _activeSysList.Remove(aSysID);
            }
        }

        public bool IsRegister(int aSysID)
        {
            return _dataSysTable.ContainsKey(aSysID);
        }

        public DataSys GetDataSys(int aSysID)
        {
            if (_dataSysTable.ContainsKey(aSysID) == false)
            {
                return null;
            }
            return _dataSysTable[aSysID];
        }

        /// <summary>
        /// Does nothing if the ID is already active or not registered, so calling it twice
        /// activates the system only once.
        /// </summary>
        public void Active(int aSysID)
        {
            if (_activeSysList.Contains(aSysID))
            {
                return;
            }

            if (_dataSysTable.ContainsKey(aSysID) == false)
            {
                return;
            }

            _dataSysTable[aSysID].Active();
            _activeSysList.Add(aSysID);
        }

        /// <summary>
        /// Only active IDs go through here, so DeActive is never called on an inactive system.
        /// </summary>
        public void DeActive(int aSysID)
        {
            if (_activeSysList.Contains(aSysID) == false)
            {
                return;
            }
            _dataSysTable[aSysID].DeActive();
            _activeSysList.Remove(aSysID);
        }

        public bool IsActive(int aSysID)
        {
            return _activeSysList.Contains(aSysID);
        }
    }
}
