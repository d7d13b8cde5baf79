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
}
