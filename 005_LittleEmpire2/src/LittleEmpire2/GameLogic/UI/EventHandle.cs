namespace LittleEmpire2.GameLogic.UI
{
	public enum EItemConfirmType : int
	{
		ESellItem,
		EUseItem
	}

	/// <summary>
	/// eNotNeed is 0, so an unset value means eNotNeed.
	/// </summary>
	public enum ENeedResBarType : int
	{
		eNotNeed,
		eNeed,
		eIgnore
	}

	public enum HeroListFrameOpenModel
	{
		eHero,
		eSoul,
		eHeroExp
	}

	/// <summary>
	/// The equipment slots of a hero, as HeroToBattleFrame.chooseType numbers them.
	/// </summary>
	public enum EEquipType : int
	{
		EET_WEAPON = 1,
		EET_CLOTH,
		EET_HELMENT,
		EET_DECORATELEFT,
		EET_DECORATERIGHT,
		EET_SPECIALEQUIP
	}

	public enum TaskTabType : int
	{
		Achievement,
		Daily
	}

	public enum eBattleListShowState : int
	{
		ePVP,
		eTopList,
		eShop
	}

	/// <summary>
	/// The screens a task's taskLink opens (TaskListFrame.DoTaskLink); 7 is the bag, which has no
	/// name.
	/// </summary>
	public enum UITaskLinkType : int
	{
		BUILDING = 1,
		BARRACK,
		PLAYER,
		FRIEND,
		ALLIANCE,
		SHOP,
		ACC_RECRUITMENT = 8,
		ELF_ACC_RECRUITMENT,
		WORLD,
		MULTI_WORLD,
		GEM_EXACTION,
		SKILL,
		CONQUER,
		KNIGHT,
		ARENA,
		ORE,
		MAIN_UI,
		ADVENTURE_FRAME,
		TWO_CARD,
		ARTIFACT,
		UPGRADE,
		HERO_TOWER,
		CRYSTAL_SHOP,
		RESOURCEREINFORM,
		GRABADE
	}

	/// <summary>
	/// A hero's type in its config: 1 melee, 2 ranged, 3 healer, 4 support, 5 holy, 6 personality.
	/// </summary>
	public enum HeroType : int
	{
		HERO_TYPE_NEAR = 1,
		HERO_TYPE_LONG,
		HERO_TYPE_TREAT,
		HERO_TYPE_ASSIST,
		HERO_TYPE_HOLY,
		HERO_TYPE_PERSONALITY
	}

	/// <summary>
	/// PBViewHero.heroState: 0 at rest, 1 placed in the city's battle formation.
	/// </summary>
	public enum HeroState : int
	{
		NOMAL,
		HERO_STATE_ON_HOME
	}

	/// <summary>
	/// The tabs of ShopFrame; 0, its first value, is the items tab it opens on.
	/// </summary>
	public enum PBStoreCategory : int
	{
		NORMAL,
		CHARGE,
		LIMIT_BONUS
	}

	/// <summary>
	/// The operation of the crusade status request; only 0 sends the friends and heroes.
	/// </summary>
	public enum CrusadeStatus : int
	{
		ATTACK
	}

	public class Testing
	{
		/// <summary>
		/// The tabs of CastleFrame.
		/// </summary>
		public enum ECastleWindowType : int
		{
			eBaseInfo,
			eSoldier,
			eScience,
			eItem,
			eCrusadeSoldier = 6
		}
	}
}
