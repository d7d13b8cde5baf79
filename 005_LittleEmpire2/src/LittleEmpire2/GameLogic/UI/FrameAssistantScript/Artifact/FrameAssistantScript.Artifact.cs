/*
 * Artifact sort modes: Default is 0 and the default value, and Enhance is 1.
 */
namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Artifact
{
	public enum SortModeEnum : int
	{
		Default,
		Enhance
	}
}
