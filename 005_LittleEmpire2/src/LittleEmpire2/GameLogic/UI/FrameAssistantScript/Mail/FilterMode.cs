/*
 * Mail filter modes: AttackBattle is 0 and the default, and DefenceBattle is 1.
 */
namespace LittleEmpire2.GameLogic.UI.FrameAssistantScript.Mail
{
	public enum FilterMode : int
	{
		AttackBattle = 0,
		DefenceBattle
	}
}
