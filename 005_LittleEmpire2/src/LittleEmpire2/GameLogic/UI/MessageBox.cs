/*
 * A parameterless void callback type for message box events.
 */
namespace LittleEmpire2.GameLogic.UI
{
	public delegate void MessageBoxEventHandler();
}
