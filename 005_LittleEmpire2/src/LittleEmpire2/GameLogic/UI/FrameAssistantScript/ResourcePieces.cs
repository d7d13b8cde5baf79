/*
 * Holds three icon references; IsFinished is true only when all three are non-null, so a single
 * missing icon makes it false.
 */
using System;
using UnityEngine;

namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript
{
	public class ResourcePieces
	{
        public UnityEngine.Object CostIcon;

        public UnityEngine.Object CurIcon;

        public UnityEngine.Object NextIcon;

        public bool IsFinished
        {
            get
            {
                return CostIcon != null && CurIcon != null && NextIcon != null;
            }
        }
    }
}
