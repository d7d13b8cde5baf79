/*
 * Integer IDs stored in InputAction.ActionID. NONE is 0, one-finger gestures use 1 to 5,
 * two-finger gestures use 10 to 13, and 6 to 9 are left unused.
 */
namespace LittleEmpire2.Base.InputManager
{
	public class InputActionID
	{
		public const int   NONE                   = 0;

		// 单指
		public const int   ONE_POINT_CLICK        = 1;
		public const int   ONE_POINT_DOUBLE_CLICK = 2;
		public const int   ONE_POINT_DRAG         = 3;
		public const int   ONE_POINT_DRAG_EXIT    = 4;
		public const int   ONE_POINT_PRESS        = 5;

		// 双指
		public const int TWO_POINT_CLICK        = 10;
		public const int TWO_POINT_DOUBLE_CLICK = 11;
		public const int TWO_POINT_DRAG         = 12;
		public const int TWO_POINT_DRAG_EXIT    = 13;

		// root
		public const int SHOW_DEBUG_TOOL = 14;
	}
}
