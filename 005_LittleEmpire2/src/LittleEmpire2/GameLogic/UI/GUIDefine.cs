/*
 * Declares three public integer constants and nothing else.
 */
namespace LittleEmpire2.GameLogic.UI
{
	public class GUIDefine
	{
		public const int dme = 50;

		public const int ࢰ = 10;

		public const int ࢸ = 100;
	}
}
