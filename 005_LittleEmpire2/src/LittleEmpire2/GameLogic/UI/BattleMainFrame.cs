/*
 * Tracks which soldiers and heroes the player may still place before a battle, and turns
 * battle-screen UI messages into calls on the current Battle3DState. InitCarryedWarroirDic fills
 * five static dictionaries from user, warrior and crusade data. HaveThisWarrior then checks each
 * placement against them, UseOneWarrior and BackOneWarrior move a unit between reserve and field,
 * and EnoughHerosInBattle and CurrentHeroInBattleCount count the heroes now on the field. The
 * static helpers use the last constructed frame through instance to refresh the wrapper's counts.
 * HandleBattleConfirmButton saves the layout and starts the fight in the way each battle type
 * needs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.GameState;
using com.zenmera.highlordserver.proto.view;
using LittleEmpire2.Base.Util;
using com.zenmera.highlordserver.proto.config;
using VALRORIO;

namespace LittleEmpire2.GameLogic.UI
{
	class BattleMainFrame:GUIFrame
	{
		/// <summary>
		/// Each construction replaces the static instance, so the static helpers below always
		/// refresh the most recently built frame; the flags let it keep updating while paused and
		/// not exclude other frames.
		/// </summary>
		public BattleMainFrame(int _LayerSeq)
			:base(_LayerSeq)
		{
			instance = this;
			IsUpdateWhenPaused = true;
			BlockProtect = false;
			IsMutex = false;
		}
		
		public static BattleMainFrame instance = null;

		/// <summary>
		/// Keyed by soldier type; the value is how many of that type are still in reserve, and it
		/// goes down by one for each placement and up by one for each removal.
		/// </summary>
		public static Dictionary<int,int> warroirStockDic = new Dictionary<int, int>();					//自己士兵库存				1有 0 无

		/// <summary>
		/// Keyed by the player's own hero id (the selection's uId); 1 means the hero is in reserve
		/// and 0 means it has been placed on the field.
		/// </summary>
		public static Dictionary<Int64, int> myHeroGidStockDic = new Dictionary<Int64, int> ();			//城中已有英雄			1有 0 无

		/// <summary>
		/// Keyed by the friend's user id in crusade battles; 1 means available, 0 means placed, and
		/// -1 means the hero is dead and may not be used.
		/// </summary>
		public static Dictionary<Int64, int> friendHeroUserIdStockDic = new Dictionary<Int64, int>();	//援军界面选择的英雄	1 有	0 无

		/// <summary>
		/// Keyed by own hero id, holding that hero's gid, so the gid of a placed own hero can be
		/// found during crusade duplicate checks.
		/// </summary>
		public static Dictionary<Int64, int> myHeroUserIdStockDic = new Dictionary<Int64, int>();		//城中已有英雄	id		

		/// <summary>
		/// Keyed by friend user id, holding the gid of the hero that friend lent, used the same way
		/// as the own-hero gid map above.
		/// </summary>
		public static Dictionary<Int64, int> friendHeroGidStockDic = new Dictionary<Int64, int>();		//援军界面选择的英雄	id		



		/// <summary>
		/// These static properties are plain storage with no logic; being static, their values
		/// outlive any one frame instance.
		/// </summary>
		static string retUpdateSceneRight;
		public static string RetUpdateSceneRight {
			get {
				return retUpdateSceneRight;
			}
			set {
				retUpdateSceneRight = value;
			}
		}

		static int leftTotalSolderCount = 0;
		public static int LeftTotalSolderCount {
			get {
				return leftTotalSolderCount;
			}
			set {
				leftTotalSolderCount = value;
			}
		}
		
		static int rightTotalSolderCount = 0;
		public static int RightTotalSolderCount {
			get {
				return rightTotalSolderCount;
			}
			set {
				rightTotalSolderCount = value;
			}
		}

		static string retUpdateScene;
		public static string RetUpdateScene {
			get {
				return retUpdateScene;
			}
			set {
				retUpdateScene = value;
			}
		}

		static int selectArmyIndex = 0;

		public static int SelectArmyIndex {
			get {
				return selectArmyIndex;
			}
			set {
				selectArmyIndex = value;
			}
		}

		static int leftChallengeTimes = 0;

		public static int LeftChallengeTimes {
			get {
				return leftChallengeTimes;
			}
			set {
				leftChallengeTimes = value;
			}
		}

		/// <summary>
		/// 是否有足够的英雄来进入战斗
		/// </summary>
		/// <returns><c>true</c> if this instance enough heros battle; otherwise, <c>false</c>.</returns>

		public static bool EnoughHerosInBattle ()
		{
			// The hero limit comes from the user-level config for the player's current level,
			// unless an elite constraint overrides it below.
			var playerData = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys (DataSysID.User);
			var m_levelConf = App.CurGame.ConfigManager.GetUserLevelConf (playerData.MainUser.level);
			int heroTotalCount = m_levelConf.battleCount;

			// In elite instances the first SoldierOff constraint's param replaces the level limit;
			// later SoldierOff entries are ignored.
			if(Battle3DState.battleType==Battle3DState.EBattleType.eEliteInstance)
			{
				foreach(BattleConstrain constrain in Battle3DState.eliteBattleConstrains.constrains)
				{
					if(constrain.type == BattleConstrain.Type.SoldierOff)
					{
						heroTotalCount = constrain.param;
						break;
					}
				}
			}
			 
			int retHeroCount = 0;
            // Heroes are counted only when their value is 0, that is, when they are placed; friend
            // heroes count only in crusade battles.
            if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
            {
                foreach (int v in friendHeroUserIdStockDic.Values)
                {
                    if (v == 0)
                    {
                        retHeroCount++;
                    }
                }
            }
            foreach (int v in myHeroGidStockDic.Values)
            {
                if (v == 0)
                {
                    retHeroCount++;
                }
            }

			// Example: limit 3, two own heroes at 0 and one friend hero at 0 in a crusade gives 3
			// >= 3, so true.
			return retHeroCount >= heroTotalCount;
		}

		/// <summary>
		/// 现在英雄在战场上的
		/// </summary>
		/// <returns>The heroin battle count.</returns>
		public static int CurrentHeroInBattleCount()
		{
			// Uses the same counting rule as EnoughHerosInBattle, without the limit: placed friend
			// heroes in crusade plus placed own heroes.
			int retHeroCount = 0;

			if (Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
			{
				foreach(int v in friendHeroUserIdStockDic.Values)
				{
					if( v == 0)
					{
						retHeroCount++;
					}
				}
			}

			foreach(int v in myHeroGidStockDic.Values)
			{
				if( v == 0)
				{
					retHeroCount++;
				}
			}

			return retHeroCount;
		}

		/// <summary>
		/// 是否拥有某士兵
		/// </summary>
		public static bool HaveThisWarrior(SelectCharacterIDs _selectCharacter)
		{
			// Heroes are checked by id and state; ordinary soldiers are checked only by remaining
			// stock under their gid.
			SelectCharacterIDs selectCharacter = _selectCharacter;
			if (selectCharacter.IsHeroData ()) 
			{
				// Crusade rules: a friend hero must not be dead, no other friend hero may already
				// be placed, and the server view must show it as usable; an own hero must not be
				// dead and must be in hero state 1.
				if(Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
				{
					//援军has user
					if(friendHeroUserIdStockDic.ContainsKey(selectCharacter.uId))
					{
						//如果已被标记不可用
						if(friendHeroUserIdStockDic[selectCharacter.uId] == -1)
						{
							return false;
						}

						//只要有一个援军英雄在battle了 就不可以再出战友军英雄了
						if(Radical.FindIndex(friendHeroUserIdStockDic,(KeyValuePair<Int64,int> kv)=>kv.Value == 0) != -1)
						{
							return false;
						}

						DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
						PBViewCrusade pBViewCrusade = dataSysUser.MainUser.crusade;
						var findIndex = pBViewCrusade.friendHeros.Find(x=>x.user.id == selectCharacter.uId);
						// A friend hero missing from the crusade view, with status 2, or with
						// status 1 and no remaining count is refused.
						if(findIndex == null || findIndex.status == 2 || (findIndex.status == 1 && findIndex.remainCount == 0))
						{
							//hero已经挂掉不可用
							return false;
						}
					}
					//自己的
					else
					{
						DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
						PBViewCrusade pBViewCrusade = dataSysUser.MainUser.crusade;
						if(pBViewCrusade.deadHeros.Contains(selectCharacter.gId))
						{
							return false;
						}

						// Looks the own hero up by uId in the user's hero list; one that is absent
						// or in any state other than 1 cannot be placed.
						var index = dataSysUser.MainUser.heroes.FindIndex(a=>a.id == selectCharacter.uId);
						if(index == -1 || dataSysUser.MainUser.heroes[index].heroState != 1)
						{
							//城中已有英雄
							return false;
						}
					}

					//总共有些士兵点场 两侧士兵的gid
					List<int> huxingGidList = new List<int>();
					// Collects the gids of all placed heroes from both sides so the same hero gid
					// cannot be placed twice, for example an own hero and a friend's copy sharing
					// one gid.
					foreach(var kv in friendHeroUserIdStockDic)
					{
						if(kv.Value == 0)
						{
							huxingGidList.Add(friendHeroGidStockDic[kv.Key]);
						}
					}
					foreach(var kv in myHeroGidStockDic)
					{
						if(kv.Value == 0)
						{
							huxingGidList.Add(myHeroUserIdStockDic[kv.Key]);
						}
					}

					return !huxingGidList.Contains(selectCharacter.gId);
				}
				else
				{
					// Outside crusade only the own-hero map is consulted, and the hero must still
					// be in reserve (value above 0).
					return myHeroGidStockDic.ContainsKey(selectCharacter.uId) && myHeroGidStockDic[selectCharacter.uId] > 0;
				}
			}
			else
			{
				// A soldier type is usable while its stock is above zero; a type never loaded into
				// the map returns false.
				if (warroirStockDic.ContainsKey (selectCharacter.gId) && warroirStockDic [selectCharacter.gId] > 0) 
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 玩家上阵士兵
		/// </summary>
		public static void UseOneWarrior(SelectCharacterIDs _selectCharacter)
		{
			// Friend heroes are looked up first, so if a uId appears in both maps only the friend
			// entry is marked as placed.
			if(_selectCharacter.IsHeroData())
			{
				if (friendHeroUserIdStockDic.ContainsKey (_selectCharacter.uId)) 
				{
					friendHeroUserIdStockDic [_selectCharacter.uId] = 0;
				}
				else if(myHeroGidStockDic.ContainsKey(_selectCharacter.uId))
				{
					myHeroGidStockDic[_selectCharacter.uId] = 0;
				}
			}
			else
			{
				if (warroirStockDic.ContainsKey (_selectCharacter.gId)) 
				{
					// One placement uses one unit of that soldier type's stock.
					warroirStockDic [_selectCharacter.gId]--;
				}
			}

			// The wrapper refresh needs the frame's root object; when the frame has no UI the
			// stock still changes and only a warning is logged.
			if (instance.rootObject != null) {
				//只在battle主界面会有此ui
				instance.rootObject.GetComponent<BattleMainFrameWapper> ().RefreshWarroirNum ();
			} else {
				Logger.LogWarning("UseOneWarrior   instance.frame 是null！");
			}
		}

		/// <summary>
		/// 玩家回退士兵
		/// </summary>
		/// <param name="_selectCharacter">_select character.</param>
		public static void BackOneWarrior(SelectCharacterIDs _selectCharacter)
		{
			// Undoes UseOneWarrior: a hero goes back to 1 and a soldier type gets one unit back,
			// checking the friend map before the own map.
			if(_selectCharacter.IsHeroData())
			{
				if (friendHeroUserIdStockDic.ContainsKey (_selectCharacter.uId)) 
				{
					friendHeroUserIdStockDic [_selectCharacter.uId] = 1;
				}
				else if(myHeroGidStockDic.ContainsKey(_selectCharacter.uId))
				{
					myHeroGidStockDic[_selectCharacter.uId] = 1;
				}
			}
			else
			{
				if (warroirStockDic.ContainsKey (_selectCharacter.gId)) 
				{
					warroirStockDic [_selectCharacter.gId]++;
				}
			}

			if (instance.rootObject != null) {
                //只在battle主界面会有此ui
				instance.rootObject.GetComponent<BattleMainFrameWapper> ().RefreshWarroirNum ();
			} else {
				Logger.LogWarning("BackOneWarrior   instance.frame 是null！");
			}
		}

		/// <summary>
		/// 初始化上阵的士兵
		/// 这个方法在战斗中迫降中再次初始化战场了
		/// 不需要ui动作
		/// </summary>
		public static void InitCarryedWarroirDic(bool needTweenUI)
		{
			// All five maps are cleared first, so calling this again, as happens mid-battle,
			// rebuilds the stock from current data instead of adding to it.
			DataSysWarrior dataSysWarrior = (DataSysWarrior)App.CurGame.DataSysMgr.GetDataSys (DataSysID.Warrior);
			DataSysUser dataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys (DataSysID.User);

			myHeroGidStockDic.Clear ();
			warroirStockDic.Clear ();
			myHeroUserIdStockDic.Clear ();

			friendHeroUserIdStockDic.Clear();
			friendHeroGidStockDic.Clear();


			Dictionary<Int64 ,PBViewHero> heroDic = dataSysWarrior.GetHeroDic();
            foreach(PBViewHero viewHero in heroDic.Values)
            {
				// Only heroes in state 1 are carried; in crusade a hero whose gid is in the dead
				// list is skipped.
				if(viewHero.heroState == 1)
				{
					//玩家的英雄如果在跨服战中死亡 就不带上了
					if(Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
					{
						DataSysUser localDataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys (DataSysID.User);
						PBViewCrusade localPBViewCrusade = localDataSysUser.MainUser.crusade;
						if(localPBViewCrusade.deadHeros.Contains(viewHero.gid))
						{
							continue;
						}
					}

					// Dictionary.Add throws on a repeated key, so each hero id must appear only
					// once in the hero dictionary.
					myHeroGidStockDic.Add (viewHero.id, 1);
					myHeroUserIdStockDic.Add(viewHero.id,viewHero.gid);
				}	
            }



			//跨服战 上阵的友军英雄
			if(Battle3DState.battleType == Battle3DState.EBattleType.eCrusade)
			{
				DataSysUser localDataSysUser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys (DataSysID.User);
				PBViewCrusade localPBViewCrusade = localDataSysUser.MainUser.crusade;
				// Crusade soldiers come as a flat list of pairs: [101, 5, 102, 3] becomes stock
				// {101: 5, 102: 3}, so the list must have an even length.
				for (int i = 0; i < localPBViewCrusade.soldiers.Count; i+=2) 
				{
					warroirStockDic.Add (localPBViewCrusade.soldiers[i],localPBViewCrusade.soldiers[i+1]);
				}

				//英雄的战斗库存
				foreach(PBViewCrusade.PBFriendHero fHero in localPBViewCrusade.friendHeros)
				{
					// Status 2 friend heroes are stored as -1, which HaveThisWarrior refuses; all
					// others start as available.
					if(fHero.status == 2)
					{
						//战斗中挂掉的hero
						friendHeroUserIdStockDic.Add(fHero.user.id,-1);
					}
					else
					{
						//正常
						friendHeroUserIdStockDic.Add(fHero.user.id,1);
					}
					friendHeroGidStockDic.Add(fHero.user.id,fHero.heroGid);
				}
			}
			else 
			{
				// An elite SoldierOff constraint means no soldiers are loaded, so only heroes can
				// be placed.
				bool haveSoldierOff = false;
				if(Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
				{
					foreach(BattleConstrain constrain in Battle3DState.eliteBattleConstrains.constrains)
					{
						if(constrain.type == BattleConstrain.Type.SoldierOff)
						{
							haveSoldierOff = true;
							break;
						}
					}
				}

				if(!haveSoldierOff)
				{
					// Only army soldier types with a positive count enter the stock; a type listed
					// twice would make Add throw.
					foreach(var cou in dataSysUser.MainUser.army.soldiers)
					{
						if(cou.count > 0)
						{
							warroirStockDic.Add (cou.type, cou.count);
						}
					}
				}
			}

			// The UI refresh runs only when asked and the frame has a root object; in every other
			// case the warning is logged.
			if (needTweenUI && instance.rootObject != null) {
                //只在battle主界面会有此ui
                instance.rootObject.GetComponent<BattleMainFrameWapper> ().RefreshWarroirNum ();
			} else {
				Logger.LogWarning("!!!!!!!!!!   instance.frame 是null！==================");
			}
		}



		/// <summary>
		/// Messages are registered by the hash of their name; this list and UnRegisterHandlers must
		/// stay in step, or a handler would stay attached after the frame closes.
		/// </summary>
		internal override void RegisterHandlers (GUIMsgMgr msgMgr)
		{
			base.RegisterHandlers (msgMgr);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("ViewOtherFormation"), HandleViewOtherFormation);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("ClearFormation"), HandleClearFormation);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("SaveFormation"), HandleSaveFormation);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("LoadFormation"), HandleLoadFormation);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("BattleSkip"), HandleBattleSkip);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("BattleSpeedUp"), HandleBattleSpeedUp);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("BattleQuit"), HandleBattleQuit);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("BattlePlayPlayBack"), HandleBattlePlayPlayBack);
			msgMgr.RegisterHandler(SysUtil.StringToHash(GUIAutoSpellMsg.Msg), HandleAutoSkillManaged);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("BattleConfirmButton"), HandleBattleConfirmButton);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("StartChallenge"), HandleChallenge);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("ViewMyFormation"), HandleMyOtherFormation);
			msgMgr.RegisterHandler (SysUtil.StringToHash ("AutoFormation"), HandleAutoFormation);
		}

		internal override void UnRegisterHandlers (GUIMsgMgr msgMgr)
		{
			base.UnRegisterHandlers (msgMgr);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("ViewOtherFormation"), HandleViewOtherFormation);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("ClearFormation"), HandleClearFormation);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("SaveFormation"), HandleSaveFormation);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("LoadFormation"), HandleLoadFormation);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("BattleSkip"), HandleBattleSkip);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("BattleSpeedUp"), HandleBattleSpeedUp);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("BattleQuit"), HandleBattleQuit);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("BattlePlayPlayBack"), HandleBattlePlayPlayBack);
			msgMgr.UnRegisterHandler(SysUtil.StringToHash(GUIAutoSpellMsg.Msg), HandleAutoSkillManaged);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("BattleConfirmButton"), HandleBattleConfirmButton);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("StartChallenge"), HandleChallenge);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("ViewMyFormation"), HandleMyOtherFormation);
			msgMgr.UnRegisterHandler (SysUtil.StringToHash ("AutoFormation"), HandleAutoFormation);
		}

		/// <summary>
		/// After the base activation the wrapper first prepares the battle and then sets up the
		/// carried warriors, in that order.
		/// </summary>
		public override void Active ()
		{
			base.Active ();

			CallWapperFunction("PrepareBattle");

			CallWapperFunction("InitCarriedWarriors");


		}
		/// <summary>
		/// Hands automatic placement of the player's army to the current battle state.
		/// </summary>
		void HandleAutoFormation(GUIMsg _msg)
		{
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;

			state.AutoFormation();
		}

		/// <summary>
		/// Moves the camera to the player's army and closes the enemy warrior tips frame if it is
		/// open.
		/// </summary>
		void HandleMyOtherFormation(GUIMsg _msg)
		{
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			state.SwithViewBattle(Battle3DState.EBattleCameraMoveType.eViewMyArmy);

			if(App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME))
			{
				App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME, false);
			}				
		}

		void HandleViewOtherFormation(GUIMsg _msg)
		{
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			state.SwithViewBattle(Battle3DState.EBattleCameraMoveType.eViewEnemy);
		}
		
		/// <summary>
		/// Starting a challenge moves the camera to the player's army, passing true and false as
		/// the two mode flags.
		/// </summary>
		void HandleChallenge (GUIMsg _msg)
		{
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			state.CameraMoveTo(Battle3DState.EBattleCameraMoveType.eViewMyArmy, true, false);
		}

		#region 清除阵型
		//清除阵型
		void HandleClearFormation(GUIMsg msg)
		{
			// Does nothing unless the current state is a battle state; after the formation is
			// cleared, the wrapper resets the displayed fire-power value.
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			if (state != null)
			{
				state.ClearFormation();

				//火力值清除
				CallWapperFunction("ClearFightCap");
			}
		}

		/// <summary>
		/// 处理保存阵型
		/// </summary>
		/// <param name="msg"></param>
		void HandleSaveFormation(GUIMsg msg)
		{
			// The predicate does the work here: the first own character found sets save mode (0)
			// and opens the formation frame; a non-null result means it was found.
			var bo = App.CurGame.LogicSceneMgr.FindLogicObj(302, delegate(LogicObj obj)
			{
				var comp = obj.GetComp(LogicObjCompID.Combat) as CharacterDataComp;

				if (comp != null && comp.IsMyCharacter)
				{
					//is left so show tab
					FormationFrame.m_saveOrLoad = 0;
					App.CurGame.GUIFrameMgr.Active(GUIFrameID.FORMATION_FRAME);

					return true;
				}
				return false;
			}
			);

			//没有找到己方英雄且己方英雄大于0 就显示 判断
			if (bo == null) {
				// No own character on the field means there is nothing to save, so a toast is
				// shown instead.
				UICommon.ShowToast (App.Multilanguage.GetMutiText ("text_821"));
			}
		}
		#endregion
		#region 加载阵型

		#region 加载己方阵型
		//加载己方阵型
		void HandleLoadFormation(GUIMsg msgMgr)
		{
			// Sets load mode (1) before the formation frame is activated, mirroring the save
			// handler's mode 0.
			FormationFrame.m_saveOrLoad = 1;
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.FORMATION_FRAME);
		}

		#endregion
		#endregion

		#region 跳过战斗
		//跳过战斗
		void HandleBattleSkip(GUIMsg msg)
		{
			// Skip, quit and confirm all do nothing until asset caching has finished.
			if (!Battle3DState.IsCachingAssetDone)
				return;
			
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			state.BattleSkip ();
		}
		#endregion

		#region 战斗加速
		//战斗加速
		void HandleBattleSpeedUp(GUIMsg msg)
		{
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			// After the state changes the speed, the wrapper label shows the new battleSpeed_ as
			// an integer.
			state.BattleSpeedUp ();
			CallWapperFunction("ChangeSpeedUpText", (int)Battle3DState.battleSpeed_);
		}

		#endregion

		#region 战斗退出
		//战斗退出
		void HandleBattleQuit(GUIMsg msg)
		{
			if (!Battle3DState.IsCachingAssetDone)
				return;

			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;

			if (state != null)
			{
				App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BATTLE_MAIN_FRAME, false);

				state.BattleQuit();
			}
		}
		#endregion

		#region 战斗回放
		//战斗回放
		void HandleBattlePlayPlayBack(GUIMsg msg)
		{
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			// Playback starts the label at speed 1.
			state.BattlePlayPlayBack();
			CallWapperFunction("ChangeSpeedUpText", 1);
		}
		#endregion

		void HandleAutoSkillManaged(GUIMsg msg)
		{
			// The message must be a GUIAutoSpellMsg; its open flag switches automatic spells for
			// the left side.
			GUIAutoSpellMsg autoSpellMsg = (GUIAutoSpellMsg)msg;
			var state = App.CurGame.GameStateMgr.CurrentState as Battle3DState;
			state.AutoSpellLeftSide(autoSpellMsg.open);
		}
		#region 发起战斗
		void HandleBattleConfirmButton(GUIMsg msg)
		{
			if (!Battle3DState.IsCachingAssetDone)
				return;

			// Leaves early unless the current state is a battle state, since every step below
			// casts to Battle3DState.
			if (!(App.CurGame.GameStateMgr.CurrentState is Battle3DState))
				return;


			if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME))
			{
				App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME, false);
			}

			// With no own warrior on the field, an active newbie guide places the army
			// automatically; otherwise a message is shown and the fight is not started.
			if (!(App.CurGame.GameStateMgr.CurrentState as Battle3DState).HaveMyWarriorInBattleField ()) 
			{
				if (App.CurGame.NewbieGuideManager.CurrentGuide != null) 
				{
					(App.CurGame.GameStateMgr.CurrentState as Battle3DState).AutoFormation ();
				} else {
					UICommon.ShowMessageBox (App.Multilanguage.GetMutiText ("hero_mebattle_nowarrior_in_battle"));
					return;
				}
			}

			DataSysFormantion sysFormantion = (DataSysFormantion)App.CurGame.DataSysMgr.GetDataSys (DataSysID.Formation);

			(App.CurGame.GameStateMgr.CurrentState as Battle3DState).StartFightScenePrepare ();
		
			// Fight preparation runs before this switch for every battle type; the switch then
			// picks how the layout is saved and how the fight begins.
			switch (Battle3DState.battleType) 
			{
			case Battle3DState.EBattleType.eEmbattle:
				// Embattle saves the layout built from the placed actors to slot 0 and sends it in
				// a layout request.
				com.zenmera.highlordserver.proto.view.PBViewLayout pBViewLayout_eEmbattle = sysFormantion.GenerateFormantionByActorList();
				sysFormantion.SaveFormationToDisk(0, pBViewLayout_eEmbattle, string.Empty);
				LittleEmpire2.GameLogic.HttpMsgSender.HttpBattleSender.SendLayoutArmyMessageRequset(pBViewLayout_eEmbattle);
				break;

			case Battle3DState.EBattleType.eArena:
				BattleResultFrame.m_ShareInstances.Clear();
				DataSysFormantion dataSysFormantion = (DataSysFormantion)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Formation);
				com.zenmera.highlordserver.proto.view.PBViewLayout pBViewLayout_arena = dataSysFormantion.GenerateFormantionByActorList();
				// heroLayoutData is read in steps of 4, so with 8 entries indices 0 and 4 are
				// collected; these first values of each group are shared with the result frame.
				for (int i = 0; i < pBViewLayout_arena.heroLayoutData.Count; i += 4)
				{
					BattleResultFrame.m_ShareInstances.Add(pBViewLayout_arena.heroLayoutData[i]);
				}
				sysFormantion.SaveFormationToDisk(0, pBViewLayout_arena, string.Empty);
				// The arena fight request names the stored PVP opponent and the instance special
				// effect; the battle UI is then disabled.
				LittleEmpire2.GameLogic.HttpMsgSender.HttpBattleSender.SendArenaPVPFightMessageRequset(DataSysBattleList.PVP_DefMap.userSimple.id, pBViewLayout_arena, Battle3DState.battleInstanceSpecicalEffect);
				BattleMainFrame battleMainFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
				battleMainFrame.CallWapperFunction("EnableAllUI", false);
				break;

			case Battle3DState.EBattleType.eLoot:
				BattleResultFrame.m_ShareInstances.Clear();
				DataSysFormantion dataSysFormantion_loot = (DataSysFormantion)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Formation);
				com.zenmera.highlordserver.proto.view.PBViewLayout pBViewLayout_loot = dataSysFormantion_loot.GenerateFormantionByActorList();
				for (int i = 0; i < pBViewLayout_loot.heroLayoutData.Count; i += 4)
				{
					BattleResultFrame.m_ShareInstances.Add(pBViewLayout_loot.heroLayoutData[i]);
				}
				sysFormantion.SaveFormationToDisk(0, pBViewLayout_loot, string.Empty);
				// Loot repeats the arena steps but sends the loot request with the stored enemy
				// and enemy index.
				HttpMsgSender.HttpLootListSender.SendLootRequest(DataSysPlayBackData.enemyData.userSimple.id, pBViewLayout_loot, DataSysPlayBackData.enemyIndex, Battle3DState.battleInstanceSpecicalEffect);
				BattleMainFrame battleMainFrame_loot = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
				battleMainFrame_loot.CallWapperFunction("EnableAllUI", false);
				break;

			case Battle3DState.EBattleType.eInstance:
					// Looks for an initialized character that is not the player's; when none
					// exists, a null layout is saved to slot 0.
					LogicObj heroObj = App.CurGame.LogicSceneMgr.FindLogicObj(302, delegate(LogicObj item)
				{
					CharacterDataComp comp_d = item.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
					if (comp_d != null && comp_d.bAllParamInited == true && comp_d.IsMyCharacter == false)
					{
						return true;
					}
					return false;
				});
				//非玩家当前自定义阵型 则保存默认阵型
				if (heroObj == null)
				{
					sysFormantion.SaveFormationToDisk(0, null, string.Empty);
				}

				// The instance config for the instance in use provides the wall HP passed to the
				// instance fight.
				var playConf = App.CurGame.ConfigManager.GetInstancePBConf(DataSysPlayBackData.instanceIdInUsing);

					(App.CurGame.GameStateMgr.CurrentState as Battle3DState).StartInstanceFight(DataSysPlayBackData.instanceFightData, playConf.wallHp);

				break;

			case Battle3DState.EBattleType.eRaidInstance:
                // Raid, elite, crusade and expand battles each save a null layout to slot 0 and
                // start the instance fight with their own fight data and wall HP; crusade passes
                // -1.
                sysFormantion.SaveFormationToDisk(0, null, string.Empty);
               
                (App.CurGame.GameStateMgr.CurrentState as Battle3DState).StartInstanceFight(DataSysPlayBackData.raidFightData, Battle3DState.eventInstanceLevelConfig.wallHp);
                
				break;
			case Battle3DState.EBattleType.eEliteInstance:
				// The elite info frame hides its panels before the fight starts.
				EliteInstanceInfoFrame.Instance.CallWapperFunction("HideAllPanel");
				sysFormantion.SaveFormationToDisk(0, null, string.Empty);
					(App.CurGame.GameStateMgr.CurrentState as Battle3DState).StartInstanceFight(DataSysPlayBackData.eliteFightData, Battle3DState.eliteInstanceConfig.wallHp);
				break;
		
			case Battle3DState.EBattleType.eCrusade:
				sysFormantion.SaveFormationToDisk(0, null, string.Empty);
				(App.CurGame.GameStateMgr.CurrentState as Battle3DState).StartInstanceFight(DataSysPlayBackData.crusadeFightData, -1);
			
				break;

            case Battle3DState.EBattleType.eExpand:
                 DataSysUser sysuser = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                 // Expand config is looked up for the next city level and the current enlarge
                 // progress; a missing config is logged with both values.
                 PBEnlargeInstanceConf ExpandConf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(sysuser.MainUser.cityLevel + 1, sysuser.MainUser.enlargeProgress);
                 if (ExpandConf == null)
                 {
                     Logger.LogError("UserData.ViewUser.cityLevel+1 " + (sysuser.MainUser.cityLevel + 1) + "  UserData.ViewUser.enlargeProgress " + sysuser.MainUser.enlargeProgress);
                 }
                sysFormantion.SaveFormationToDisk(0, null, string.Empty);
                (App.CurGame.GameStateMgr.CurrentState as Battle3DState).StartInstanceFight(DataSysPlayBackData.expandBattleResultData, ExpandConf.wallHp);
                break;
            // Battle reports start no fight, but still pass through the clean-up below.
            case Battle3DState.EBattleType.eBattleReport:
				break;
		}

			// Clears the placement operation's temporary data when one is active, then drops the
			// operation manager so the scene takes no further operation input.
			if (App.CurGame.LogicSceneMgr.OperationMgr is EmbattleOperation)
				((EmbattleOperation)App.CurGame.LogicSceneMgr.OperationMgr).ClearTempData ();
			
			App.CurGame.LogicSceneMgr.SetOpMgr (null);
		}
		#endregion

		// The two sides of a replayed battle report, as the report screen hands them over.
		public static int m_szMyIconSprite;
		public static string m_szMyName;
		public static int m_szMyLevel;
		public static int m_szEnemyIconSprite;
		public static string m_szEnemyName;
		public static int m_szEnermyLevel;
	}
}
