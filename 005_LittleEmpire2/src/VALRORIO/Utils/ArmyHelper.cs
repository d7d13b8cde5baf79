using VALRORIO.Data;

namespace VALRORIO.Utils
{
	/// <summary>
	/// Builds warriors from their infos, for a battle's armies and for the screens outside battle.
	/// </summary>
	public static class ArmyHelper
	{
		/// <summary>
		/// A hero info gives a Hero. Its abilities come from config, gear and the army's tech, and
		/// its teams from the army's hero types.
		/// </summary>
		public static Warrior CreateWarrior(WarriorInfo info, ArmyInfo armyInfo, int id, bool ghost)
		{
			HeroInfo heroInfo = info as HeroInfo;
			Warrior warrior = heroInfo != null ? new Hero(id, heroInfo) : new Warrior(id, info);
			warrior.UpdateAbilities();
			if (armyInfo != null && armyInfo.techSegments != null)
			{
				foreach (TechSegment segment in armyInfo.techSegments)
				{
					segment.Affect(warrior);
				}
			}
			warrior.OnInitiated(armyInfo);
			return warrior;
		}

		public static Warrior CreateSingle(HeroInfo hero)
		{
			return CreateAll(new[] { hero })[0];
		}

		/// <summary>The heroes count as one army, so their teams are built among them.</summary>
		public static Warrior[] CreateAll(HeroInfo[] heroes)
		{
			int[] types = new int[heroes.Length];
			for (int i = 0; i < heroes.Length; i++)
			{
				types[i] = heroes[i].BaseType;
			}
			ArmyInfo armyInfo = new ArmyInfo(0, null, types);
			Warrior[] warriors = new Warrior[heroes.Length];
			for (int i = 0; i < heroes.Length; i++)
			{
				warriors[i] = CreateWarrior(heroes[i], armyInfo, i, false);
			}
			return warriors;
		}
	}
}
