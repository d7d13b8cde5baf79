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
			eCrusadeSoldier
		}
	}
}
