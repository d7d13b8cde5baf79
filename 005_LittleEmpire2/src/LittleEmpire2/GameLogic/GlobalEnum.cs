/*
 * Holds one static PBHeroStatus field, mfg_hpBarElements, shared across the program.
 */
using UnityEngine;
using LittleEmpire2;

using LittleEmpire2.Base.Util;
using PBHeroStatus = com.zenmera.highlordserver.proto.config.PBGlobalEnumConf.PBHeroStatus;

namespace LittleEmpire2.GameLogic
{
	public class GlobalEnum
	{
		public static PBHeroStatus mfg_hpBarElements;
	}
}
