/*
 * Provides a data system with a static handler that accepts common responses and changes no state.
 */
using com.zenmera.highlordserver.proto.rpc;

namespace LittleEmpire2.GameLogic.DataSystem
{
	public class DataSysCommon : DataSys
	{
		public DataSysCommon(int sysId) : base(sysId)
		{
		}

		public static void PaseMessageCommonResponse(PBCommonResponse response)
		{
		}
	}
}
