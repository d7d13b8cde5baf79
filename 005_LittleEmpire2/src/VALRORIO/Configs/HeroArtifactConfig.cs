/*
 * Plain data holder for a hero artifact's armor, health and id fields; it has no logic of its own.
 */
namespace VALRORIO.Configs
{
	public class HeroArtifactConfig
	{
		public int physicalArmor;
		public int magicArmor;
		public int riseAmor;
		public int health;
		public int parentID;
		public int gid;
		public int heroSkillId;
		public int itemId;
		public int itemSkillId;
		public int itemExtraPassiveSkillId;
	}
}
