/*
 * A graph node contract in which each node exposes its adjacent nodes through a get-only List
 * property.
 */
using System.Collections.Generic;

namespace LittleEmpire2.Base.Algorithms
{
	public interface INode
	{
		List<INode> Neighbours
		{
			get;
		}
	}
}
