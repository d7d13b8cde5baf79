/*
 * Builds and tears down the game's set of data systems on a DataSysMgr. Build registers one
 * instance per DataSysID, constructing each with its own id. It also activates Buildings, User,
 * BattleList, Net, SoldierRecruitment, Shop and Item right after registering each of them. Clear
 * unregisters by id and leaves LocalAccount registered. The two static flags are global state that
 * any code can read or set.
 */
using UnityEngine;


using LittleEmpire2.Base.ResMgr;

using LittleEmpire2.GameLogic.LogicObjs;



using com.zenmera.highlord;

namespace LittleEmpire2.GameLogic.DataSystem
{
	public class DataSysFact
	{
		/// <summary>
		/// Static, so the flag outlives Build and Clear; neither method resets it.
		/// </summary>
		public static bool isEquipGemAllQuenched;
		// Set once the player is logged in.
		public static bool s_isLogin;

		/// <summary>
		/// Active is always called right after the matching Register, so the manager already holds
		/// that id when it is activated.
		/// </summary>
		public static void Build(DataSysMgr mgr)
		{
			mgr.Register( new DataSysTaskList(DataSysID.TaskList));
			mgr.Register( new DataSysBattleGrid(DataSysID.BattleGrid));
			mgr.Register( new DataSysCharacter(DataSysID.Character));
			mgr.Register( new DataSysFormantion(DataSysID.Formation));
			
			mgr.Register( new DataSysBuildings(DataSysID.Buildings));
			mgr.Active( DataSysID.Buildings);
			
			mgr.Register( new DataSysLocalAccount(DataSysID.LocalAccount));
			
			mgr.Register( new DataSysWarrior(DataSysID.Warrior));
			mgr.Register( new DataSysUser(DataSysID.User));
			mgr.Active( DataSysID.User);
			mgr.Register( new DataSysFriends(DataSysID.Friends));
			mgr.Register( new DataSysBattleList(DataSysID.BattleList));
			mgr.Active( DataSysID.BattleList);
			
			mgr.Register( new DataSysNet(DataSysID.Net));
			mgr.Active( DataSysID.Net);
			
			mgr.Register( new DataSysSoldierRecruitment(DataSysID.SoldierRecruitment));
			mgr.Active( DataSysID.SoldierRecruitment);
			mgr.Register( new DataSysSoldierUpgrade(DataSysID.SoldierUpgrade));
			mgr.Register( new DataSysScienceUpgrade(DataSysID.ScienceUpgrade));
			mgr.Register( new DataSysBuildingCreate(DataSysID.BuildingCreate));
			mgr.Register( new DataSysShop(DataSysID.Shop));
			mgr.Active( DataSysID.Shop);
			
			mgr.Register( new DataSysItem(DataSysID.Item));
			mgr.Active( DataSysID.Item);
			mgr.Register( new DataSysCommon(DataSysID.Common));
			mgr.Register( new DataSysMail(DataSysID.Mail));
			mgr.Register( new DataSysPlayBackData(DataSysID.PlayBackData));
			mgr.Register( new DataSysAlliance(DataSysID.Alliance));
			mgr.Register( new DataSysAdventure(DataSysID.Adventure));

			mgr.Register( new DataSysEventAdventure(DataSysID.EventAdventure));

			mgr.Register( new DataSysEmbattle(DataSysID.Embattle));
			mgr.Register( new DataSysRevenge(DataSysID.Revenge));
		}

		/// <summary>
		/// Only removes data systems from the manager. It does not reset the static flags, and it
		/// does not deactivate anything first.
		/// </summary>
		public static void Clear(DataSysMgr mgr) 
		{
			mgr.UnRegister(DataSysID.TaskList);
			mgr.UnRegister(DataSysID.BattleGrid);
			mgr.UnRegister(DataSysID.Character);
			mgr.UnRegister(DataSysID.Formation);
			mgr.UnRegister(DataSysID.Buildings);
			mgr.UnRegister(DataSysID.Warrior);
			mgr.UnRegister(DataSysID.User);
			mgr.UnRegister(DataSysID.Friends);
			mgr.UnRegister(DataSysID.BattleList);
			mgr.UnRegister(DataSysID.Net);
			mgr.UnRegister(DataSysID.SoldierRecruitment);
			mgr.UnRegister(DataSysID.SoldierUpgrade);
			mgr.UnRegister(DataSysID.ScienceUpgrade);
			mgr.UnRegister(DataSysID.BuildingCreate);
			mgr.UnRegister(DataSysID.Shop);
			mgr.UnRegister(DataSysID.Item);
			mgr.UnRegister(DataSysID.Common);
			mgr.UnRegister(DataSysID.Mail);
			mgr.UnRegister(DataSysID.PlayBackData);
			mgr.UnRegister(DataSysID.Alliance);
			mgr.UnRegister(DataSysID.Adventure);
			mgr.UnRegister(DataSysID.EventAdventure);
			mgr.UnRegister(DataSysID.Embattle);
			mgr.UnRegister(DataSysID.Revenge);
		}
	}

}
