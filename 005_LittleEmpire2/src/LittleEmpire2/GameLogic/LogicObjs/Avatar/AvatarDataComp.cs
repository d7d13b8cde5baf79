/*
 * Component that only stores a reference to another LogicObj in avatarData; it reports
 * LogicObjCompID.Trans as its id.
 */
using LittleEmpire2.GameLogic.LogicObjs;
using UnityEngine;

namespace LittleEmpire2.GameLogic.LogicObjs.Avatar
{
    /// <summary>
    /// AvatarData
    /// </summary>
	public class AvatarDataComp : LogicObjComp
	{
		public LogicObj avatarData;
		
		public AvatarDataComp()
		{}
		
		public override int CompID
		{
			get
			{
				return LogicObjCompID.Trans;
			}
		}


	}
}
