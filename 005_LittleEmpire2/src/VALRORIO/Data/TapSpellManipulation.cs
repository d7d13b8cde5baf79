/*
 * Records a tap that launches a hero's big spell. Execute finds the hero by side and slot, asks
 * its spell behavior to launch the stored spell type, and reports any negative result through
 * FireBigSpellFailed. The spell type is serialized as one extra row.
 */
using System;

using VALRORIO;

namespace VALRORIO.Data
{
	public class TapSpellManipulation : HeroManipulation
	{
		private int spellType;

		internal TapSpellManipulation()
		{
		}

		public TapSpellManipulation(bool isLeft, int slotIndex, int type) : base(Manipulation.Type.TapSpell, isLeft, slotIndex)
		{
			spellType = type;
		}

		/// <summary>
		/// 执行操作
		/// </summary>
		/// <param name='battle'>
		/// 战斗管理器
		/// </param>
		public override void Execute(BattleManager battle)
		{
			Hero hero = GetHero(battle);
			// If no hero is found at that slot, the action does nothing.
			if (hero != null)
			{
				int result = hero.spellBehavior.TapToLaunchSpell(spellType);
				if (result < 0)
				{
					hero.FireBigSpellFailed(spellType, result);
				}
			}
		}

		public override int[][] GetData()
		{
			return AppendArray(base.GetData(), new[] { spellType });
		}

		public override void SetData(int[][] datas, ref int index, int version)
		{
			base.SetData(datas, ref index, version);

			int[] data = datas[index++];
			spellType = data[0];
		}
	}
}
