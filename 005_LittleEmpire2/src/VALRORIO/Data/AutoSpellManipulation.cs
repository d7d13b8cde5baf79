/*
 * Records a player switching automatic spell casting on or off for one side. Execute passes the
 * flag to SetAutoSpell on the left or right army. It serializes as the base row followed by one
 * row [side, flag], with 1 for true.
 */
using System;

using VALRORIO;

namespace VALRORIO.Data
{
	public class AutoSpellManipulation : Manipulation
	{
		private bool isLeft;
		private bool auto;

		public bool IsLeft
		{
			get { return isLeft; }
		}

		public bool IsAuto
		{
			get { return auto; }
		}

		internal AutoSpellManipulation()
		{
		}

		public AutoSpellManipulation(bool isLeft, bool auto) : base(Manipulation.Type.AutoSpell)
		{
			this.isLeft = isLeft;
			this.auto = auto;
		}

		public override void Execute(BattleManager bm)
		{
			Army army;
			if (isLeft)
			{
				army = bm.leftArmy;
			}
			else
			{
				army = bm.rightArmy;
			}

			army.SetAutoSpell(auto);
		}

		public override int[][] GetData()
		{
			return AppendArray(base.GetData(), new[] { isLeft ? 1 : 0, auto ? 1 : 0});
		}

		public override void SetData(int[][] datas, ref int index, int version)
		{
			base.SetData(datas, ref index, version);

			int[] data = datas[index++];
			// Any nonzero value reads as true, for both the side and the flag.
			isLeft = data[0] == 0 ? false : true;
			auto = data[1] == 0 ? false : true;
		}
	}
}
