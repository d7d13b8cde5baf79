/*
 * Declares an internal alliance handler class that has only an empty constructor.
 */
namespace LittleEmpire2.GameLogic.HttpMsgHandle
{
	internal class HttpAllianceHandle
	{
		public HttpAllianceHandle()
		{
		}
	}
}
