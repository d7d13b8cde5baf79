// Stand-in for NSpeex's BandMode.
namespace NSpeex
{
	public enum BandMode
	{
		Narrow
	}
}
