/*
 * Input action priorities, numbered 0 to 3 in declared order, from INPUT_FIRST to INPUT_UIAVI.
 */
namespace LittleEmpire2.Base.InputManager
{
	public enum InputActionPrior : int
	{
		INPUT_FIRST,
		INPUT_UI,
		INPUT_OP,
		INPUT_UIAVI
	}
}
