/*
 * Carries no data; its constructor only sets ActionID to SHOW_DEBUG_TOOL.
 */
namespace LittleEmpire2.Base.InputManager
{
	internal class IA_ShowDebugTool : InputAction
	{
		public IA_ShowDebugTool()
		{
			ActionID = InputActionID.SHOW_DEBUG_TOOL;
		}
	}
}
