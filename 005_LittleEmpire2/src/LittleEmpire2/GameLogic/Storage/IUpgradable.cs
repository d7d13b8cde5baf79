/*
 * A contract for objects that initialise themselves from an earlier version's instance, which is
 * passed untyped as Object.
 */
using System;

namespace LittleEmpire2.GameLogic.Storage
{
	public interface IUpgradable
	{
		void InitFromPreviousVersion(Object preObj);
	}
}
