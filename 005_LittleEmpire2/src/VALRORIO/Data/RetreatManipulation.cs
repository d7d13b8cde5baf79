/*
 * Records a retreat. Executing it ends the battle through BattleManager.Finish with the stored
 * asLosing flag, which is serialized as one row [0 or 1] after the base row.
 */
using System;

using VALRORIO;

namespace VALRORIO.Data
{
	public class RetreatManipulation : Manipulation
	{
		private bool asLosing;

		internal RetreatManipulation()
		{
		}

		public RetreatManipulation(bool asLosing) : base(Manipulation.Type.Retreat)
		{
			this.asLosing = asLosing;
		}

		public override void Execute(BattleManager battle)
		{
			battle.Finish(asLosing);
		}

		public override int[][] GetData()
		{
			return AppendArray(base.GetData(), new[] { asLosing ? 1 : 0});
		}

		public override void SetData(int[][] datas, ref int index, int version)
		{
			base.SetData(datas, ref index, version);

			int[] data = datas[index++];
			asLosing = data[0] == 0 ? false : true;
		}
	}
}
