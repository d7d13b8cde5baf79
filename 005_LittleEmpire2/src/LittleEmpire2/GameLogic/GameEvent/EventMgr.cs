/*
 * Routes named game events to the handlers registered for each name. SendEvent puts an event
 * straight into the queue when its Duration is zero or less; otherwise it goes into a delayed list
 * that Update counts down. Update then dispatches each queued event through HandleEvent to every
 * handler combined under its name. An event whose name has no handler is dropped both when sent
 * and when dispatched, so handlers must be registered before events are sent.
 */
using System.Collections;
using System.Collections.Generic;

namespace LittleEmpire2.GameLogic.GameEvent
{
    public class EventMgr
    {
        public delegate void EventHandler(Event e);
        static EventHandler sAutoRunEventHandler;

        Queue<Event> mEventQueue = new Queue<Event>();
        /// <summary>
        /// Events with a positive Duration wait here until their countdown reaches zero, then move to
        /// the main queue.
        /// </summary>
        VALRORIO.Utils.CompactArray<Event> mDelayedEvents = new VALRORIO.Utils.CompactArray<Event>();
        /// <summary>
        /// Each name maps to one multicast delegate, and an entry exists only while at least one
        /// handler is attached.
        /// </summary>
        Dictionary<string, EventHandler> mHandlerDictionary = new Dictionary<string, EventHandler>();

        public EventMgr()
        {
            // Every instance handles AutoRunEvent by calling the event's own Handler, so such
            // events need no outside registration.
            RegisterHandler(AutoRunEvent.Name, delegate(Event e)
            {
                var autoRunEvent = e as AutoRunEvent;
                autoRunEvent.Handler();
            });
        }

        public void Shutdown()
        {
            mEventQueue.Clear();
            mHandlerDictionary.Clear();
        }

        public void RegisterHandler(string eventID, EventHandler handler)
        {
            if(string.IsNullOrEmpty(eventID) || handler == null)
                return;

            if(!mHandlerDictionary.ContainsKey(eventID))
                mHandlerDictionary.Add(eventID, null);
            // Handlers are combined, so registering the same handler twice makes it run twice per
            // event.
            mHandlerDictionary[eventID] += handler;
        }

        public void UnRegisterHandler(string eventID, EventHandler handler)
        {
            if(string.IsNullOrEmpty(eventID) || handler == null)
                return;

            if(!mHandlerDictionary.ContainsKey(eventID))
                return;

            // Removes one registration; the key is deleted once no handler is left, so SendEvent
            // then drops that name.
            mHandlerDictionary[eventID] -= handler;
            if(mHandlerDictionary[eventID] == null)
                mHandlerDictionary.Remove(eventID);
        }

        public bool IsEventExist(Event e)
        {
            return mHandlerDictionary.ContainsKey(e.Name);
        }

        public void SendEvent(Event e)
        {
            if(e == null || !mHandlerDictionary.ContainsKey(e.Name))
                return;

            // Duration is in seconds and is counted down with Time.deltaTime in Update.
            if(e.Duration > 0)
                mDelayedEvents.Add(e);
            else
                mEventQueue.Enqueue(e);
        }

        public void HandleEvent(Event e)
        {
            if(e == null || !mHandlerDictionary.ContainsKey(e.Name))
                return;

            mHandlerDictionary[e.Name](e);
        }

        public void Update()
        {
            // If a handler sends a zero-duration event during dispatch, that event is added to
            // this queue and runs in the same Update.
            while(mEventQueue.Count > 0)
            {
                Event e = mEventQueue.Dequeue();
                HandleEvent(e);
            }

            // Handle delayed events
            int count = mDelayedEvents.Count;
            if(count > 0)
            {
                for(int i = 0; i < count; ++i)
                {
                    Event e = mDelayedEvents.Get(i);
                    // Duration is counted down in place on the event object, so resending the same
                    // instance starts from its remaining delay.
                    e.Duration -= UnityEngine.Time.deltaTime;
                    if(e.Duration <= 0.0f)
                    {
                        // An expiring event is handled on the next Update, because the queue was
                        // already drained above. Example: Duration 0.05 with deltaTime 0.02
                        // reaches -0.01 on the third Update and is dispatched on the fourth.
                        mEventQueue.Enqueue(e);
                        // Slots are nulled inside the loop and removed by Compact afterwards, so
                        // indices stay valid while iterating.
                        mDelayedEvents.SetNull(i);
                    }
                }

                mDelayedEvents.Compact();
            }
        }
    }
}
