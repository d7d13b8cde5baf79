/*
 * Packs classId into the high 16 bits and methodId into the low 16 bits, so Splice(3, 5) is
 * 196613.
 */
using System;

namespace LittleEmpire2.Base.NetWork
{
	class MsgIDSplicer
	{
		public static int Splice(Int16 classId, Int16 methodId)
		{
			return (classId << 16 | methodId);
		}
	}
}
