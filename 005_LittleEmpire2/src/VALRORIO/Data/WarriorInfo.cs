/*
 * Warrior data shared by soldiers, heroes, monsters and walls: type, level and position plus
 * runtime stats, with the WarriorConfig resolved at construction. Create picks the subclass from
 * the config category. The data overload reads type, level and upgrade from the first row before
 * SetData consumes it. The base row holds eight values, and subclasses append further rows.
 * Intersect, IsBlockedBy and FromLeftToRight work on a Width by Height box whose x anchor can be
 * mirrored.
 */
using System;

using VALRORIO;
using VALRORIO.Configs;
using VALRORIO.Data;

namespace VALRORIO.Data
{
	/// <summary>
	/// 战士数据
	/// 英雄与士兵的数据是一样的，baseType都表示的是类型
	/// </summary>
	public class WarriorInfo : PlaybackElem
	{
		public int level;
		public int x;
		public int y;
		public int reserved;
		public long tag;
		public int life;
		public int speed;
		public int exp;
		public int expReward;
		/// <summary>Slot in the army's hero list; -1 for a warrior called up in battle</summary>
		public int heroId;

		public readonly WarriorConfig Config;

		protected WarriorInfo(int type, int level) : this(type, level, 0)
		{
		}

		protected WarriorInfo(int type, int level, int mType) : this(type, level, mType, 0, 0)
		{
		}

		protected WarriorInfo(int type, int level, int mType, int x, int y)
		{
			var configs = ConfigsManager.Instance;
			// Heroes and monsters look up the hero config by type and mType; every other category
			// looks up by type and level.
			switch (configs.GetWarriorCategory(type))
			{
				case WarriorCategory.Hero:
				case WarriorCategory.Monster:
					Config = configs.GetHeroConfig(type, mType);
					break;
				default:
					Config = configs.GetWarriorConfig(type, level);
					break;
			}

			this.level = level;
			this.x = x;
			this.y = y;
		}

		public int BaseType
		{
			get { return Config.ID; }
		}

		public bool IsFlying
		{
			get { return Config.isAirborne; }
		}

		public bool IsRanged
		{
			get { return Config.isRanged; }
		}

		public bool IsBoss
		{
			get { return Config.isBoss; }
		}

		public bool IsBuilding
		{
			get { return Config.isBuilding; }
		}

		public bool IsSummoned
		{
			get { return Config.isSummoned; }
		}

		public int Level
		{
			get { return level; }
		}

		public float CenterY
		{
			get { return y + Height*0.5f; }
		}

		public int Width
		{
			get { return Config.width; }
		}

		public int Height
		{
			get { return Config.height; }
		}

		public VALRORIO.Configs.WarriorConfig WarriorConfig
		{
			get { return Config; }
		}

		public static WarriorInfo Create(int type, int level, int mType)
		{
			return Create(type, level, mType, 0, 0);
		}

		[Obsolete("for old code")]
		public static WarriorInfo Create(int type, int level, int x, int y)
		{
			return Create(type, level, 0, x, y);
		}
		
		public static WarriorInfo Create(int type, int level, int mType, int x, int y)
		{
			var configs = ConfigsManager.Instance;
			WarriorCategory category = configs.GetWarriorCategory(type);
			WarriorInfo info;
			switch (category)
			{
				case WarriorCategory.Hero:
					info = new HeroInfo(type, level, mType);
					break;
				case WarriorCategory.Monster:
					info = new HeroInfo(type, level, mType);
					HeroInfo hero = (HeroInfo)info;
					// For a monster, the equip slot becomes (type, level) when the type has an
					// equip config, and spells come from the monster spell table; HeroInfo.SetData
					// does not read these slots for monsters.
					if (configs.GetEquipConfigs().ContainsKey(type))
					{
						hero.equipSlots = new int[] { type, level };
					}
					int[] spells = configs.GetMonsterSpell(type, level);
					if (spells != null)
					{
						hero.spellSlots = spells;
					}
					break;
				case WarriorCategory.Wall:
					info = new WallInfo(type, level);
					break;
				default:
					info = new WarriorInfo(type, level);
					break;
			}
			info.x = x;
			info.y = y;
			return info;
		}

		public static WarriorInfo Create(int[][] datas, ref int index, int version)
		{
			// Reads the row without advancing index, so SetData consumes the same row and sets x
			// and y from columns 3 and 4.
			int[] data = datas[index];
			int type = data[0];
			int level = data[1];
			int mType = data[2];

			WarriorInfo info = Create(type, level, mType);
			info.SetData(datas, ref index, version);

			return info;
		}

		public virtual SpellConfig[] GetSpells()
		{
			return Config.GetSpellsConfig();
		}

		public bool IsSame(WarriorInfo another)
		{
			// Compares only base type and position; level and stats are ignored.
			return another.BaseType == BaseType && another.x == x && another.y == y;
		}

		public bool SamePosition(WarriorInfo another)
		{
			return x == another.x && y == another.y;
		}

		public override int[][] GetData()
		{
			// Create(datas, ...) reads columns 0 to 2 and SetData reads columns 3 to 7, so this
			// column order is fixed.
			return new int[][]
			{
				new int[]
				{
					Config.ID, /*baseType*/
					level, /*level */
					Config.upgrade, /*mType*/
					x, /*fx*/
					y, /*fy*/
					reserved, /*bit reserved*/
					life, /*life*/
					speed, /*speed*/
				}
			};
		}

		public override void SetData(int[][] datas, ref int index, int version)
		{
			// Columns 0 to 2 are skipped here because they were already used to construct this
			// object.
			int[] data = datas[index++];
			x = data[3];
			y = data[4];
			reserved = data[5];
			life = data[6];
			speed = data[7];
		}

		/// <summary>
		/// 与另一个战士发生碰撞
		/// </summary>
		public bool Intersect(WarriorInfo another, bool reverseX)
		{
			// With reverseX, x is the right-most column, so x=10 with Width=3 spans left 8 up to
			// right 11, exclusive.
			int left = reverseX ? (x - Width + 1) : x;
			int right = left + (Width);
			int bottom = y + Height;
			int anotherLeft = reverseX ? (another.x - another.Width + 1) : another.x;
			int anotherRight = anotherLeft + (another.Width);
			int anotherBottom = another.y + another.Height;
			// Edges are half-open, so boxes that only touch (right equal to anotherLeft) do not
			// intersect.
			return !(left >= anotherRight ||
				right <= anotherLeft ||
				y >= anotherBottom ||
				bottom <= another.y);
		}

		public bool IsBlockedBy(WarriorInfo another, bool reverseX)
		{
			int left = reverseX ? (x - Width + 1) : x;
			int anotherLeft = reverseX ? (another.x - another.Width + 1) : another.x;
			// Blocked only when this warrior's left edge is strictly past the other's and their
			// vertical spans overlap; equal left edges are not blocked.
			if (left > anotherLeft)
			{
				int bottom = y + Height;
				int anotherBottom = another.y + another.Height;
				return y < anotherBottom && bottom > another.y;
			}
			else
			{
				return false;
			}
		}

		public void FromLeftToRight()
		{
			// Moves x by 1 - Width, so x=8 with Width=3 becomes 6.
			x = x + 1 - Width;
		}
	}
}
