/*
 * A wall warrior; the life-only constructor gets the wall type from config and uses level 0.
 */
using VALRORIO.Configs;

namespace VALRORIO.Data
{
	/// <summary>
	/// 特殊的“士兵” - 城墙. 在WarriorInfo的基础上重新定义了初始化的接口。
	/// </summary>
	internal class WallInfo : WarriorInfo
	{
		public WallInfo(int type, int level) : base(type, level)
		{
		}

		public WallInfo(int life) : this(ConfigsManager.Instance.GetWallType(), 0)
		{
			this.life = life;
		}
	}
}
