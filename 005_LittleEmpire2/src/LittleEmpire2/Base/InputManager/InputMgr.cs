/*
 * Polls the mouse position and left button once per Update and keeps the gesture's state across
 * frames in the m_ fields. A press becomes a drag once the pointer is more than DRAG_DISTANCE from
 * where it went down. Release then ends the drag or counts as a click, and a click within
 * DOUBLE_CLICK_TIME of the previous one becomes a double click.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace LittleEmpire2.Base.InputManager
{
    /// <summary>
    /// Turns the pointer into input actions (press as it goes down, then click, double click, or drag and drag end) and hands
    /// each to the enabled listeners in the order of their priority, until one handles it.
    /// </summary>
    public class InputMgr
    {
        /// <summary>
        /// Screen pixels, measured from the press point and not from the last frame, so slow
        /// movement still adds up to a drag.
        /// </summary>
        private const float DRAG_DISTANCE = 10f;
        /// <summary>
        /// Seconds between the releases of two clicks, taken from Time.time at each release.
        /// </summary>
        private const float DOUBLE_CLICK_TIME = 0.3f;

        public static bool InControlOfGame;
        public static bool bFireDragEvent;
        public static bool EnableDragCamera;
        public static bool IA_IsDrag;
        public static bool LogicState;
        // The hero object the player holds in a list, while it is dragged out of it.
        public static GameObject InputSelectHeroObj;

        private List<InputActionListener> m_Listeners = new List<InputActionListener>();
        private bool m_Down;
        private bool m_Dragging;
        /// <summary>
        /// -1 means no click is waiting for a partner. Example: releases at 1.0, 1.2 and 1.4 give a
        /// click, a double click (which resets this to -1), then a plain click.
        /// </summary>
        private float m_LastClickTime = -1f;
        private Vector2 m_DownPos;
        private Vector2 m_LastPos;

        public static void RegisterInputSelectHeroObj(GameObject go)
        {
            InputSelectHeroObj = go;
        }

        public static void UnRegisterInputSelectHeroObj()
        {
            InputSelectHeroObj = null;
        }

        public void Start()
        {
            m_Down = false;
        }

        public void Shutdown()
        {
            m_Listeners.Clear();
        }

        /// <summary>
        /// A listener registered twice is kept once, so it is not called twice for one action.
        /// </summary>
        public void RegisterListener(InputActionListener listener)
        {
            if (!m_Listeners.Contains(listener))
            {
                m_Listeners.Add(listener);
            }
        }

        public void UnRegisterListener(InputActionListener listener)
        {
            m_Listeners.Remove(listener);
        }

        /// <summary>
        /// The button is sampled once per call, so a press and release that both fall between two
        /// calls are never seen.
        /// </summary>
        public void Update()
        {
            Vector2 pos = Input.mousePosition;
            bool down = Input.GetMouseButton(0);
            if (down && !m_Down)
            {
                m_Down = true;
                m_Dragging = false;
                m_DownPos = m_LastPos = pos;
                IA_OnePointPress press = new IA_OnePointPress();
                press.Position = pos;
                Dispatch(press);
            }
            else if (down)
            {
                // Example: a press at (100,100) moved to (106,108) is exactly 10 away and stays a
                // press; at (107,108) it is about 10.6 and becomes a drag. Once dragging, it stays
                // so until release.
                if (!m_Dragging && (pos - m_DownPos).magnitude > DRAG_DISTANCE)
                {
                    m_Dragging = true;
                }
                // The first drag's Delta runs from the previous frame's position, not from the
                // press point.
                if (m_Dragging && pos != m_LastPos)
                {
                    IA_OnePointDrag drag = new IA_OnePointDrag();
                    drag.Position = pos;
                    drag.Delta = pos - m_LastPos;
                    drag.DistanceDelta = drag.Delta.magnitude;
                    Dispatch(drag);
                }
                // Updated on every held frame, dragging or not, so each Delta covers one frame
                // only.
                m_LastPos = pos;
            }
            else if (m_Down)
            {
                m_Down = false;
                // A release that ends a drag gives no click and leaves m_LastClickTime as it was.
                if (m_Dragging)
                {
                    IA_OnePointDragExit exit = new IA_OnePointDragExit();
                    exit.Position = pos;
                    Dispatch(exit);
                }
                else if (m_LastClickTime >= 0f && Time.time - m_LastClickTime <= DOUBLE_CLICK_TIME)
                {
                    m_LastClickTime = -1f;
                    IA_OnePointDoubleClick doubleClick = new IA_OnePointDoubleClick();
                    doubleClick.Position = pos;
                    Dispatch(doubleClick);
                }
                else
                {
                    m_LastClickTime = Time.time;
                    IA_OnePointClick click = new IA_OnePointClick();
                    click.Position = pos;
                    Dispatch(click);
                }
            }
        }

        /// <summary>
        /// Listeners that are disabled or have no handler are skipped, and the rest are called from
        /// the lowest value up. ToList copies the list before any call, so a handler may register
        /// or unregister listeners without breaking the loop.
        /// </summary>
        private void Dispatch(InputAction action)
        {
            // OrderBy keeps the order of registration among listeners of one priority.
            foreach (InputActionListener listener in m_Listeners.Where(l => l.isEnabled && l.LeftInputAction != null).OrderBy(l => l.value).ToList())
            {
                listener.LeftInputAction(action);
                // Listeners after the one that sets Handled never see the action.
                if (action.Handled)
                {
                    break;
                }
            }
        }
    }
}
