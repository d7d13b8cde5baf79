/*
 * Defines an embattle data system that only holds a static minimum horizontal grid spacing of 50.
 */
using com.zenmera.highlordserver.proto.view;

using com.zenmera.highlord;

namespace LittleEmpire2.GameLogic.DataSystem
{
	public class DataSysEmbattle : DataSys
	{
		public static float MIN_GRID_HORIZ_SPACING = 50.0f;

		public DataSysEmbattle(int id) : base(id)
		{
		}
	}
}
