/*
 * Input action types for one-finger and two-finger gestures, each derived from InputAction. Each
 * constructor sets ActionID to the matching InputActionID constant, so a receiver can branch on
 * ActionID and then cast to read the fields. One-point actions carry a single Position, and a drag
 * adds Delta and DistanceDelta. Two-point actions carry a pair of positions.
 */
using UnityEngine;

namespace LittleEmpire2.Base.InputManager
{
	internal class IA_OnePointPress : InputAction
	{
		public Vector2 Position;

		public IA_OnePointPress()
		{
			ActionID = InputActionID.ONE_POINT_PRESS;
		}
	}

	internal class IA_OnePointClick : InputAction
	{
		public Vector2 Position;

		public IA_OnePointClick()
		{
			ActionID = InputActionID.ONE_POINT_CLICK;
		}
	}

	internal class IA_OnePointDoubleClick : InputAction
	{
		public Vector2 Position;

		public IA_OnePointDoubleClick()
		{
			ActionID = InputActionID.ONE_POINT_DOUBLE_CLICK;
		}
	}

	internal class IA_OnePointDrag : InputAction
	{
		public Vector2 Position;

		public Vector2 Delta;

		public float DistanceDelta;

		public IA_OnePointDrag()
		{
			ActionID = InputActionID.ONE_POINT_DRAG;
		}
	}

	internal class IA_OnePointDragExit : InputAction
	{
		public Vector2 Position;

		public IA_OnePointDragExit()
		{
			ActionID = InputActionID.ONE_POINT_DRAG_EXIT;
		}
	}

	internal class IA_TwoPointClick : InputAction
	{
		// 点击位置
		public Vector2 ClickPosition1;

		public Vector2 ClickPosition2;

		public IA_TwoPointClick()
		{
			ActionID = InputActionID.TWO_POINT_CLICK;
		}
	}

	internal class IA_TwoPointDoubleClick : InputAction
	{
		// 双击位置
		public Vector2 DoubleClickPosition1;

		public Vector2 DoubleClickPosition2;

		public IA_TwoPointDoubleClick()
		{
			ActionID = InputActionID.TWO_POINT_DOUBLE_CLICK;
		}
	}

	internal class IA_TwoPointDrag : InputAction
	{
		public Vector2 StartPosition1;
		public Vector2 Position1;

		public Vector2 StartPosition2;
		public Vector2 Position2;

		/// <summary>
		/// Both the previous and the current distance are kept so that a receiver can compare the
		/// two.
		/// </summary>
		public float OldDistance;
		public float Distance;

		public IA_TwoPointDrag()
		{
			ActionID = InputActionID.TWO_POINT_DRAG;
		}
	}

	internal class IA_TwoPointDragExit : InputAction
	{
		/// <summary>
		/// Holds a start and end for one point only, unlike IA_TwoPointDrag, which keeps two pairs.
		/// </summary>
		public Vector2 StartPoint1;
		public Vector2 EndPoint1;

		public IA_TwoPointDragExit()
		{
			ActionID = InputActionID.TWO_POINT_DRAG_EXIT;
		}
	}
}
