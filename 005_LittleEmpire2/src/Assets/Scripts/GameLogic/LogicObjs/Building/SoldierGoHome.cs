/*
 * Turns "HarvestSoldier" events into harvest soldiers spawned one at a time, and can hold some
 * events back until a matching "SoldierGo" event decides whether they run. HarvestSoldier either
 * batches an event at once or queues it under its buildingUID. SoldierGo then batches or discards
 * everything queued under its roomTypeId. Batch starts a coroutine per event. The mProducingUsers
 * set lets only one coroutine per user id spawn at a time, and later coroutines for that id wait
 * their turn.
 */
namespace Assets.Scripts.GameLogic.LogicObjs.Building
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;

    using LittleEmpire2;
    using LittleEmpire2.Base.Util;
    using LittleEmpire2.GameLogic.DataSystem;
    using LittleEmpire2.GameLogic.GameEvent;
    using LittleEmpire2.GameLogic.LogicObjs;

    using UnityEngine;

    /// <summary>
    /// Soldier回家
    /// </summary>
    internal class SoldierGoHome : MonoBehaviour
    {
        /// <summary>
        /// userId等待列表
        /// </summary>
        private Dictionary<long, List<HarvestSoldierEvent>> mWaitingEvents = new Dictionary<long, List<HarvestSoldierEvent>>();

        /// <summary>
        /// 正在生产的UserId列表
        /// </summary>
        private HashSet<long> mProducingUsers = new HashSet<long>();

        /// <summary>
        /// OnEnable
        /// </summary>
        public void OnEnable()
        {
            // Both handlers are registered on enable and removed in OnDisable, so events arrive
            // only while this component is enabled.
            App.CurGame.EventMgr.RegisterHandler("HarvestSoldier", this.HarvestSoldier);
            App.CurGame.EventMgr.RegisterHandler("SoldierGo", this.SoldierGo);
        }

        /// <summary>
        /// OnDisable
        /// </summary>
        public void OnDisable()
        {
            App.CurGame.EventMgr.UnRegisterHandler("HarvestSoldier", this.HarvestSoldier);
            App.CurGame.EventMgr.UnRegisterHandler("SoldierGo", this.SoldierGo);
            // Queued harvest events are dropped here, so anything still waiting for a SoldierGo
            // never spawns.
            this.mWaitingEvents.Clear();
        }

        /// <summary>
        /// userBuilding出兵了
        /// </summary>
        /// <param name="event">EventParams</param>
        private void SoldierGo(LittleEmpire2.GameLogic.GameEvent.Event @event)
        {
            // A direct cast, so an event of any other type throws InvalidCastException.
            SoldierGoEvent goEvent = (SoldierGoEvent)@event;
            if (goEvent.isSelect)
            {
                List<HarvestSoldierEvent> events;
                // The queue is keyed by the buildingUID values stored in HarvestSoldier and looked
                // up here by roomTypeId.
                this.mWaitingEvents.TryGetValue(goEvent.roomTypeId, out events);
                if (events != null)
                {
                    foreach (HarvestSoldierEvent e in events)
                    {
                        this.Batch(e);
                    }
                }
            }

            // Runs whether or not isSelect is set, so a non-selected SoldierGo discards the queued
            // events without spawning them.
            this.mWaitingEvents.Remove(goEvent.roomTypeId);
        }

        /// <summary>
        /// Soldier回家
        /// </summary>
        /// <param name="arg">EventParams</param>
        private void HarvestSoldier(LittleEmpire2.GameLogic.GameEvent.Event arg)
        {
            HarvestSoldierEvent evt = (HarvestSoldierEvent)arg;
            // Events flagged buildingSoundPlayed wait for a SoldierGo with the same key; all
            // others spawn immediately.
            if (evt.buildingSoundPlayed)
            {
                // userid正在生产
                if (this.mWaitingEvents.ContainsKey(evt.buildingUID))
                {
                    this.mWaitingEvents[evt.buildingUID].Add(evt);
                }
                else
                {
                    this.mWaitingEvents[evt.buildingUID] = new List<HarvestSoldierEvent> { evt };
                }
            }
            else
            {
                this.Batch(evt);
            }
        }

        /// <summary>
        /// Event fields are read across: buildingType becomes the soldier type, soldierType the
        /// soldier count, and buildingUID the user id. Heroes and other soldiers then use different
        /// building type ids.
        /// </summary>
        private void Batch(HarvestSoldierEvent harvestEvent)
        {
            int soldierType = harvestEvent.buildingType;
            int count = harvestEvent.soldierType;
            long userId = harvestEvent.buildingUID;
            int buildingType = ((GlobalType)soldierType).IsHero() ? 10000014 : 10000001;
            this.StartCoroutine(this.DelayCoroutine(soldierType, count, userId, buildingType));
        }

        /// <summary>
        /// Delays the coroutine.
        /// </summary>
        /// <param name="soldierType">Soldier type.</param>
        /// <param name="count">Soldier count.</param>
        /// <param name="userId">User id.</param>
        /// <param name="buildingType">Building type.</param>
        [DebuggerHidden]
        private IEnumerator DelayCoroutine(int soldierType, int count, long userId, int buildingType)
        {
            // 保证userId不重复生产
            while (this.mProducingUsers.Contains(userId))
            {
                // Polls once per frame until no other coroutine is spawning for this user id.
                yield return null;
            }

            this.mProducingUsers.Add(userId);
            // With count 3, soldiers appear at 0, 1.5 and 3.0 seconds, and the user id is released
            // at 4.5 seconds. A count of zero or less spawns nothing and releases the id at once.
            for (int i = 0; i < count; i++)
            {
                CreateSoldier(soldierType, userId, buildingType);
                yield return new WaitForSeconds(1.5f);
            }
            // Releasing the id lets the next coroutine waiting on this user begin on its next
            // poll.
            this.mProducingUsers.Remove(userId);
        }

        /// <summary>
        /// Creates the soldier.
        /// </summary>
        /// <param name="soldierType">Soldier type.</param>
        /// <param name="userId">User id.</param>
        /// <param name="buildingType">Building type.</param>
        private static void CreateSoldier(int soldierType, long userId, int buildingType)
        {
            // Looks up the building by type on every spawn and uses the first match. A building of
            // that type must exist, or reading ServerID throws.
            var building = App.CurGame.LogicSceneMgr.GetFirstBuildingByType(buildingType);
            LogicObjFactory.CreateHarvestSoldier(SysUtil.GenId(), soldierType, building.ServerID, userId);
        }
    }
}
