/*
 * Base for manipulations aimed at one hero. It adds a row [side, slot index] after the base row,
 * and GetHero resolves that pair against the battle's left or right army when the action executes.
 */
using System;

using VALRORIO;

namespace VALRORIO.Data
{
	public abstract class HeroManipulation : Manipulation
	{
		private bool isLeft;
		private int slotIndex;

		protected HeroManipulation()
		{
		}

		protected HeroManipulation(Manipulation.Type type, bool isLeft, int slotIndex) : base(type)
		{
			this.isLeft = isLeft;
			this.slotIndex = slotIndex;
		}

		public override int[][] GetData()
		{
			return AppendArray(base.GetData(), new[] { isLeft ? 1 : 0, slotIndex});
		}

		public override void SetData(int[][] datas, ref int index, int version)
		{
			base.SetData(datas, ref index, version);

			int[] data = datas[index++];
			// A nonzero value selects the left army.
			isLeft = data[0] == 0 ? false : true;
			slotIndex = data[1];
		}

		protected Hero GetHero(BattleManager bm)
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
			return army.GetHero(slotIndex);
		}
	}
}
