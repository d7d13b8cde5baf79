/*
 * Sound effect identifiers numbered 0 to 29 in declared order, so inserting a member shifts every
 * later value.
 */
namespace LittleEmpire2.Base.Sound
{
	public enum AudioResources : int
	{
		addresources,
		adorning,
		bad_move,
		bubble,
		build_placing,
		build_up,
		build_fall,
		castle,
		clickbutton,
		coins_collect,
		good_move,
		hero,
		produce1,
		produce2,
		produce3,
		produce4,
		sell,
		reward,
		tavern,
		technology,
		training_finished,
		win,
		lose,
		screenup,
		levelup,
		drawout_hero1,
		drawout_hero2,
		drawout_item1,
		drawout_item2,
		/// <summary>
		/// This beach is 29; MusicResources.beach in its own enum is 3.
		/// </summary>
		beach
	}
}
