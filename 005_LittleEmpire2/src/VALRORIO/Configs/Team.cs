/*
 * A team is a fixed set of config IDs plus abilities. CanBuilt reports whether every one of those
 * IDs appears among the given hero IDs.
 */
namespace VALRORIO.Configs
{
	public class Team
	{
		public readonly int ID;
		public readonly int[] configIDs;
		public readonly Ability[] abilities;
		
		public Team(int id, int[] ids, Ability[] abs)
		{
			ID = id;
			configIDs = ids;
			abilities = abs;
		}
		
		/// <summary>
		/// Order and extra heroes do not matter: configIDs {3, 7} with heroes {7, 1, 3} returns
		/// true. A null or empty hero list always returns false.
		/// </summary>
		public bool CanBuilt(int[] heroIDs)
		{
			if (heroIDs != null && heroIDs.Length > 0)
			{
				foreach (int configID in configIDs)
				{
					bool found = false;
					foreach (int heroID in heroIDs)
					{
						if (configID == heroID)
						{
							found = true;
							break;
						}
					}
					if (!found)
					{
						return false;
					}
				}
				return true;
			}
			return false;
		}
	}
}
