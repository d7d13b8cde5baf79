namespace VALRORIO.Configs
{
	/// <summary>
	/// Stat changes an artifact brings to a hero.
	/// </summary>
	public class HeroArtifactConfig
	{
		public int physicalArmor;
		public int magicArmor;
		public int riseAmor;
		public int health;
		public int parentID;
	}
}
