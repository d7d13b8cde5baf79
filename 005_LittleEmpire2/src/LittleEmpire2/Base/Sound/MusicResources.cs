/*
 * Background music tracks; none is 0, so it is also the enum's default value.
 */
namespace LittleEmpire2.Base.Sound
{
	public enum MusicResources : int
	{
        none,
		city,
		fight,
		beach
	}
}
