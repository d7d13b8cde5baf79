// Stand-in for the A* Pathfinding Project's Pathfinding.RVO types, which are only named in signatures.
namespace Pathfinding.RVO
{
	public enum RVOLayer
	{
	}

	public class ObstacleVertex
	{
	}
}
