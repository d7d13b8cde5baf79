/*
 * Records a battle timeout; executing it calls Finish(false, true), and it adds no data beyond the
 * base row.
 */
using System;

using VALRORIO;

namespace VALRORIO.Data
{
	public class TimeoutManipulation : Manipulation
	{
		public TimeoutManipulation() : base(Manipulation.Type.Timeout)
		{
		}

		public override void Execute(BattleManager bm)
		{
			bm.Finish(false, true);
		}
	}
}
