using System.Collections.Generic;
using UnityEngine;

namespace LittleEmpire2.Base.Util
{
    /// <summary>
    /// The game's time: the length of the current frame, and timers that call back once their
    /// time is up.
    /// </summary>
    public class Clock
    {
        private class Timer
        {
            public float due;
            public TimeOverHandle handler;
        }

        private List<Timer> m_Timers = new List<Timer>();
        private float m_Now;

        /// <summary>
        /// Seconds since the previous frame.
        /// </summary>
        public float DeltaTime
        {
            get;
            private set;
        }

        public void Start()
        {
            m_Now = 0f;
            DeltaTime = 0f;
        }

        public void Update()
        {
            DeltaTime = Time.deltaTime;
            m_Now += DeltaTime;
            List<Timer> due = m_Timers.FindAll(t => t.due <= m_Now);
            m_Timers.RemoveAll(t => t.due <= m_Now);
            foreach (Timer timer in due)
            {
                timer.handler();
            }
        }

        public void Shutdown()
        {
            m_Timers.Clear();
        }

        /// <summary>
        /// Calls handler once, seconds from now.
        /// </summary>
        public void SetTimer(float seconds, TimeOverHandle handler)
        {
            m_Timers.Add(new Timer { due = m_Now + seconds, handler = handler });
        }
    }
}
