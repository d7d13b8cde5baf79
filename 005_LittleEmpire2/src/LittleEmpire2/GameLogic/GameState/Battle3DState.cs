/*
 * Runs one 3D battle as a game state, from scene setup through army placement, the fight, the
 * result and the exit. The static EnterBattle records the battle type and its config, then asks
 * the state manager to switch here. Enter builds the grid limits, the battle engine, lights and
 * camera, and starts caching character assets. Each "CachedOneAsset" event advances CacheOneAsset,
 * which launches placement, a CG, or a stored playback once the count is reached. Update steps the
 * engine by battleSpeed_ and drives curBattleState_, while OnFinish encodes the fight and reports
 * it per battle type; many public statics are shared state read throughout.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.Battle;
using Assets.Scripts.GameLogic.Camera;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using VALRORIO;
using VALRORIO.Configs;
using VALRORIO.Data;
using VALRORIO.Highlord;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.Conf;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameEvent;
using LittleEmpire2.GameLogic.HttpMsgSender;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.Operation;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;

namespace LittleEmpire2.GameLogic.GameState
{
	public class Battle3DState : GameState
	{
		/// <summary>
		/// Negative, so adding it along the camera's forward vector in InitCamera pulls the camera
		/// 1.5 units back on narrow screens.
		/// </summary>
		private const float cameraBottonOffset = -1.5f;

		/// <summary>
		/// Set by BattleSkip; OnFinish then clears weapons and cancels launched start effects
		/// before resetting it to false.
		/// </summary>
		public static bool isLaunchBuff;

		/// <summary>
		/// True from the engine's OnStart until Update handles the result or BattleQuit runs.
		/// </summary>
		public static bool isFighting;

		public static bool setCameraBottom2BattleEndMovieEnd;

		/// <summary>
		/// EnterBattle clears it and PlayPlayBack sets it, so it is true only while a playback
		/// started by PlayPlayBack is shown.
		/// </summary>
		public static bool needSetFullHpReportFinish;

		/// <summary>
		/// Set in Enter when HasInstanceCg holds and cleared by the CG controller's finish callback
		/// in CacheOneAsset.
		/// </summary>
		public static bool isInstanceCg;

		/// <summary>
		/// Index into instanceLevelConfig's Atkfactors and Hpfactors, so it must lie within those
		/// arrays; InitCamera also compares it with the stored rank of the level.
		/// </summary>
		public static int levelRank;

		/// <summary>
		/// The instance, raid and elite configs must be set before EnterBattle for their battle
		/// type, since scene name, scene colour, fog and enemy tech read them without null checks.
		/// </summary>
		public static InstanceLevelConfig instanceLevelConfig;

		public static int formationId;

		public static int chapterIndex;

		public static int levelIndex;

		public static int difficulty;

		public static EventInstanceLevelConfig eventInstanceLevelConfig;

		public static EliteInstanceConfig eliteInstanceConfig;

		/// <summary>
		/// StartFight attaches this set to the left army for elite battles and battleConstrains for
		/// every other type.
		/// </summary>
		public static BattleConstrains eliteBattleConstrains;

		public static BattleConstrains battleConstrains;

		/// <summary>
		/// False from EnterBattle until CacheOneAsset has counted every expected asset event.
		/// </summary>
		public static bool IsCachingAssetDone;

		/// <summary>
		/// Gates the instance's special effect in StartInstanceFight: without it the extra spell
		/// pair is never added to own heroes.
		/// </summary>
		public static bool isFirstTimePassTutorial;

		/// <summary>
		/// State of the Update machine; OnFinish, StartFight and the camera code write it from
		/// outside the switch as well.
		/// </summary>
		public static EBattleState curBattleState_;

		public static EBattleType battleType;

		/// <summary>
		/// True where the result can be shown at once (arena, loot); false where Update must wait
		/// after the fight, showing the net wait once instead.
		/// </summary>
		public static bool isShowResult;

		//是否已设置显示切换动画
		public static bool needShowCGSwitching;

		/// <summary>
		/// Set from EnterBattle's endWithGuide; a won fight with this flag plays the end movie
		/// instead of opening the result frame directly.
		/// </summary>
		public static bool isInTutorial;

		/// <summary>
		/// Multiplies the frame time given to the engine; BattleSpeedUp cycles it 1, 2, 4, and Exit
		/// and the result handling put it back to 1.
		/// </summary>
		public static float battleSpeed_ = 1f;

		public static long battleInstanceSpecicalEffect = -1;

		// The raid instance and the instance prepare reply's special-battle flag, kept for the fight.
		public static int RaidCopyType;

		public static bool s_specialBattle;

		// The fragment a won loot fight took; -1 while none.
		public static int lootShardId = -1;

		/// <summary>
		/// The battle runs without its scene: weapons, hit numbers and effects are not shown.
		/// </summary>
		public static bool s_IsUIBattle;

		/// <summary>
		/// The camera follows the own side's heroes while they cast.
		/// </summary>
		public static bool DynamicFocus;

		public static bool ShakeEnabled = true;

		/// <summary>
		/// True while a spell freezes the battle for its close-up.
		/// </summary>
		public static bool cinematics;

		/// <summary>
		/// Explosion instance spawned by ShowWallExplosion's callback; ResetDoors destroys it.
		/// </summary>
		private GameObject floorBoom;

		/// <summary>
		/// Parent of all grid tiles; while non-null CreateGameBoard does nothing, so
		/// DestroyGameBoard must run before the board can be rebuilt.
		/// </summary>
		private GameObject gameBoard;

		/// <summary>
		/// A new engine is made on every Enter; its events are subscribed in AddEventListener and
		/// unsubscribed in Exit.
		/// </summary>
		private BattleManager mBattleEngine;

		/// <summary>
		/// Filled by StartInstanceFight and handed to PrepareBattle by WarriorRunToTherePosition
		/// for every type except arena, loot and reports.
		/// </summary>
		private ArmyInfo leftArmy;

		private ArmyInfo rightArmy;

		/// <summary>
		/// Target number of asset events for loading, three per distinct warrior config;
		/// currentCachedWarriorCount counts up to it.
		/// </summary>
		private int cachedWarriorCount;

		private int currentCachedWarriorCount;

		/// <summary>
		/// When true, finishing the load launches from the stored playback for the battle type;
		/// when false only the battle screen or movie is opened.
		/// </summary>
		private bool isNeedCacheAssetForPlayBack;

		/// <summary>
		/// Once true, further asset events are ignored, so late events cannot relaunch the battle.
		/// </summary>
		private bool isFinishCacheAsset;

		private LoadingFrame loadingFrame;

		/// <summary>
		/// tempTimer2_ times the eResult and eShowUpgradeFrame waits; tempTimer_ times the run-in
		/// before StartFight.
		/// </summary>
		private float tempTimer2_;

		private float tempTimer_;

		private GameObject cameraObject;

		/// <summary>
		/// Base position set in InitCamera; the two placement views sit 5.08 units to either side
		/// of it along X.
		/// </summary>
		private Vector3 cameraPos;

		private bool isPlayerLevelUp;

		/// <summary>
		/// One-shot guard inside eResult so the wall check runs once per result; OnFinish resets
		/// it.
		/// </summary>
		private bool isShowExplode;

		/// <summary>
		/// Two instances of the "BattleDoor" resource made by CreateWalls, at x = -5.58 and at x =
		/// 5.58 turned 180 degrees; walls are created at their positions and one of them explodes
		/// at the end.
		/// </summary>
		private GameObject BrokenLeftDoor;

		private GameObject vesThree_RPrefab;

		/// <summary>
		/// Found by name after the doors are instantiated; ResetDoors rewinds their "explode"
		/// animation.
		/// </summary>
		private GameObject Left_Door;

		private GameObject Right_Door;

		/// <summary>
		/// The wall warriors of each side, recorded by OnAddWarrior and checked by IsOnWallDead.
		/// </summary>
		private Warrior leftWall;

		private Warrior rightWall;

		/// <summary>
		/// Seconds left before Update opens the scenario frame; zero or less means nothing is
		/// pending.
		/// </summary>
		private float delayToActiveScenarioFrame;

		/// <summary>
		/// Keeps the net wait from being shown more than once while a server-checked result is
		/// outstanding.
		/// </summary>
		private bool isAboveOnReportExecute;

		/// <summary>
		/// True for a player fight whose result is sent to the server; PlayPlayBack sets it false
		/// so OnFinish takes the replay branch.
		/// </summary>
		private bool isRealFight = true;

		/// <summary>
		/// In eResult the wall check happens at half this value (2 s) and the result frame at the
		/// full value (4 s).
		/// </summary>
		private float updateWarriorCacheInteval = 4f;

		private float showUpgradeFrameDelay = 2.4f;

		/// <summary>
		/// Summed with 2.48 to give the sideways shift of the placement views: 2.48 + 2.6 = 5.08
		/// units along X.
		/// </summary>
		private float cameraZOffset = 2.6f;

		public Battle3DState(int id)
			: base(id)
		{
			// Registered once per state object in the constructor, not per Enter; every event
			// advances the loading counter in CacheOneAsset.
			App.CurGame.EventMgr.RegisterHandler("CachedOneAsset", CacheOneAsset);
		}

		/// <summary>
		/// battleType is assigned before the scene name and colour are computed because both switch
		/// on it; the constraints are built after the switch request, from the type's config.
		/// </summary>
		public static void EnterBattle(EBattleType type, bool needMovie = false, bool endWithGuide = false)
		{
			IsCachingAssetDone = false;
			needShowCGSwitching = needMovie;
			isInTutorial = endWithGuide;
			// Drops the camera AI left by the previous state; InitCamera activates a fresh one
			// after entering.
			App.CurGame.LogicSceneMgr.GameCamera.m_AI = null;
			battleType = type;
			int colorIndex = GetCurrentSceneColorIndex();
			string sceneName = GetCurrentSceneName();
			SwitchingStateParam param = new SwitchingStateParam();
			param.m_scene = sceneName;
			param.m_state = GameStateID.BATTLE_3D;
			param.m_NextStateParams = new Battle3DStateParam(colorIndex);
			param.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
			param.metaDataCgRelated = true;
			App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, param);

			needSetFullHpReportFinish = false;
			if (type == EBattleType.eEliteInstance)
			{
				//构造battleConstrains
				ParseServerDataToBattleConstrains();
			}
			else
			{
				MakeTimerConstrains();
			}
		}

		public BattleManager GetCurrentBattleManager()
		{
			return mBattleEngine;
		}

		/// <summary>
		/// Turns the flat constrainData list into int arrays with PlaybackElem.ToIntsInts;
		/// eliteInstanceConfig must be set.
		/// </summary>
		public static void ParseServerDataToBattleConstrains()
		{
			//战斗终止条件和fail配置
			eliteBattleConstrains = new BattleConstrains(PlaybackElem.ToIntsInts(eliteInstanceConfig.constrainData.ToArray()));
		}

		/// <summary>
		/// Builds a single timeout constraint whose limit is the global battleFightTime.
		/// </summary>
		public static void MakeTimerConstrains()
		{
			int timeOut = App.CurGame.ConfigManager.PbConf.globalConf.battleFightTime;
			battleConstrains = new BattleConstrains(new[] { new BattleConstrain(BattleConstrain.Type.Timeout, timeOut) });
		}

		/// <summary>
		/// Arena and loot share one scene, expand battles look up the enlarge config for the next
		/// city level (cityLevel 4 reads level 5) and the current enlarge progress, and types
		/// without a case use the default scene.
		/// </summary>
		public static string GetCurrentSceneName()
		{
			string sceneName;
			switch (battleType)
			{
				case Battle3DState.EBattleType.eArena:
				case Battle3DState.EBattleType.eLoot:
					sceneName = "zc02"; //"竞技场_大漠"
					break;
				case Battle3DState.EBattleType.eExpand:
					DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
					// conf is read without a null check here, so the enlarge config for that level
					// and progress must exist.
					PBEnlargeInstanceConf conf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(user.MainUser.cityLevel + 1, user.MainUser.enlargeProgress);
					sceneName = conf.scene;
					break;
				case Battle3DState.EBattleType.eInstance:
					sceneName = instanceLevelConfig.Scene;
					break;
				case Battle3DState.EBattleType.eRaidInstance:
					sceneName = eventInstanceLevelConfig.scene;
					break;
				case Battle3DState.EBattleType.eEliteInstance:
					sceneName = eliteInstanceConfig.scene;
					break;
				case Battle3DState.EBattleType.eCrusade:
					sceneName = "zc06";
					break;
				default:
					sceneName = "zc01"; //"新手教程_大门"
					break;
			}

			return sceneName;
		}

		/// <summary>
		/// 根据当前的战斗类型决定战斗背景环境
		/// </summary>
		public static int GetCurrentSceneColorIndex()
		{
			int colorIndex = 0;

			switch (battleType)
			{
				case Battle3DState.EBattleType.eArena:
				case Battle3DState.EBattleType.eLoot:
					colorIndex = UnityEngine.Random.Range(0, 3);
					break;
				case Battle3DState.EBattleType.eExpand:
					DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
					PBEnlargeInstanceConf conf = App.CurGame.ConfigManager.GetEnlargeInstanceConf(user.MainUser.cityLevel + 1, user.MainUser.enlargeProgress);
					if (conf != null)
					{
						colorIndex = conf.sceneColor;
					}
					break;
				case Battle3DState.EBattleType.eInstance:
					colorIndex = instanceLevelConfig.SceneColor;
					break;
				case Battle3DState.EBattleType.eRaidInstance:
					colorIndex = eventInstanceLevelConfig.sceneColor;
					break;
				case Battle3DState.EBattleType.eEliteInstance:
					colorIndex = eliteInstanceConfig.sceneColor;
					break;
				case Battle3DState.EBattleType.eCrusade:
					colorIndex = 0;
					break;
				default:
					colorIndex = 0;
					break;
			}

			return colorIndex;
		}

		public static void ChangeBattleState(EBattleState state)
		{
			curBattleState_ = state;
		}

		/// <summary>
		/// Order matters: grid limits before the engine, the engine before asset caching, and the
		/// placement operation manager before anything tries to place warriors.
		/// </summary>
		public override void Enter(GameStateParam param)
		{
			Logger.Log("Battle3D State Begin...");
			DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			PBUserLevelConf confUserLevel = App.CurGame.ConfigManager.GetUserLevelConf(user.MainUser.level); //3.08 战斗区域套读配置
			// The user level config narrows the grid; the maxima are capped at 6 and 7, the sizes
			// given to BattleManager, so a battleLeftDownX of 9 still yields maxX 7.
			DataSysBattleGrid.minY = confUserLevel.battleRightTopY;
			DataSysBattleGrid.minX = confUserLevel.battleRightTopX;
			DataSysBattleGrid.maxY = Math.Min(6, confUserLevel.battleLeftDownY);
			DataSysBattleGrid.maxX = Math.Min(7, confUserLevel.battleLeftDownX);
			InitBattleEngine();

			isRealFight = true;
			
			Battle3DStateParam stateParam = (Battle3DStateParam)param;
			// The colour index is computed again here rather than read from the state param, and
			// applied to all scene materials and fog.
			ChangeColorIndex(GetCurrentSceneColorIndex());
			
			BattleMainFrame.InitCarryedWarroirDic(false);
						
			loadingFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.LOADING_FRAME) as LoadingFrame;
			App.CurGame.GUIFrameMgr.SetMainAssetBarActive(true);

			// Neutral light grey ambient, about 238 of 255 per channel.
			RenderSettings.ambientLight = new Color(0.93333334f, 0.93333334f, 0.93333334f);
			InitSoliderData();
			
			CacheCharacterAsset();

			InitLight();
						
			InitCamera();
			// Placement mode: EmbattleOperation lets the player put warriors on the grid until
			// OnStart replaces it with the observe manager.
			OperationMgr opMgr = new EmbattleOperation();
			App.CurGame.LogicSceneMgr.SetOpMgr(opMgr);


			// With a CG the battle music stops and the game board is left out; the CG's finish
			// callback in CacheOneAsset creates the board later.
			if (HasInstanceCg())
			{
				//隐藏副本背景和摄像机
				isInstanceCg = true;
				App.Sound.StopBkMusic();
			}
			else
			{
				App.Sound.PlayBkMusic(MusicResources.fight);
				//创造战场环境
				CreateBattleSceneObjects();
			}

			// Set last, so the next Update moves to ePrepareBattle; that state has no case in
			// Update and waits for WarriorRunToTherePosition.
			curBattleState_ = EBattleState.eNull;
		}

		/// <summary>
		/// Rebuilds the character system's soldier list from the keys of the battle frame's warrior
		/// stock, one CharacterData per soldier id.
		/// </summary>
		private void InitSoliderData()
		{
			DataSysCharacter dataSysChara = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Character) as DataSysCharacter;
			dataSysChara.ClearSoldierData();

			foreach(int gid in BattleMainFrame.warroirStockDic.Keys)
			{
				dataSysChara.AddSoldierData(new CharacterData(gid));
			}
		}

		private void Launch(PlaybackData playbackData)
		{
			PutOnInstancePlayBackWarriors(playbackData);

			if (!needShowCGSwitching)
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);
				LoadFormation(0);
			}
			else
			{
				LaunchStartMovie();
			}
		}

		/// <summary>
		/// 启动过场动画
		/// </summary>
		private void LaunchStartMovie()
		{
			ScenarioFrame scenarioFrame = (ScenarioFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SCENARIO_FRAME);
			scenarioFrame.scenarioConfig = App.CurGame.ConfigManager.ScenarioConfig.QueryConfig(DataSysPlayBackData.instanceIdInUsing, 1);
			delayToActiveScenarioFrame = 1f;
		}

		/// <summary>
		/// Uses key 2 of the same instance's scenario config, hides the battle screen and opens the
		/// scenario frame at once.
		/// </summary>
		public void LaunchEndMovie()
		{
			ScenarioFrame scenarioFrame = (ScenarioFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SCENARIO_FRAME);
			scenarioFrame.scenarioConfig = App.CurGame.ConfigManager.ScenarioConfig.QueryConfig(DataSysPlayBackData.instanceIdInUsing, 2);
			App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BATTLE_MAIN_FRAME, false);

			ActivateScenarioFrame();
		}

		private void ActivateScenarioFrame()
		{
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.SCENARIO_FRAME);
		}

		/// <summary>
		/// Mirrors the non-tutorial branch of eResult: wait for the upgrade frame if one is
		/// flagged, otherwise go idle, and show the result.
		/// </summary>
		public void EndSceneMovieOver()
		{
			if (PlayerUpgradeFrame.Instance.GetShowUpgradeFlag())
			{
				curBattleState_ = EBattleState.eShowUpgradeFrame;
			}
			else
			{
				curBattleState_ = EBattleState.eIdle;
			}
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_RESULT_FRAME);
		}

		/// <summary>
		/// Snaps the camera to the enemy view, loads formation 0 and clears needShowCGSwitching so
		/// later launches open the battle screen directly.
		/// </summary>
		public void StartSceneMovieOver()
		{
			CameraMoveTo(EBattleCameraMoveType.eViewEnemy, false, false);
			
			LoadFormation(0);
			needShowCGSwitching = false;
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);		
		}

		public void CreateBattleSceneObjects()
		{
			CreateGameBoard();
		}
		
		#region 生命周期
		
		/// <summary>
		/// The engine is stepped before the state switch, so engine events such as OnFinish can
		/// change curBattleState_ in time for the same frame's switch.
		/// </summary>
		public override void Update()
		{
			UpdateBattleEngine();
						
			if (delayToActiveScenarioFrame > 0)
			{
				delayToActiveScenarioFrame -= Time.deltaTime;

				if (delayToActiveScenarioFrame <= 0)
				{
					ActivateScenarioFrame();
					// Reset to exactly zero so the frame opens only once even when the countdown
					// overshoots.
					delayToActiveScenarioFrame = 0;
				}
			}

			//逻辑状态机
			switch (curBattleState_)
			{
				case EBattleState.eNull:
					curBattleState_ = EBattleState.ePrepareBattle;
					break;
				case EBattleState.eRunToPosition:
					// Advances at 1.5 times real time and ignores battleSpeed_, so the run-in
					// lasts 1.86 / 1.5 = 1.24 s before StartFight.
					tempTimer_ += Time.deltaTime * 1.5f;
					if (tempTimer_ > 1.86f)
					{
						StartFight();
						tempTimer_ = 0;
					}
					break;
				case EBattleState.eResult:
					// Example: finishing a real fight at t = 0 gives the wall check at t = 2 s and
					// the result at t = 4 s; a replay goes idle at t = 2 s.
					tempTimer2_ += Time.deltaTime;

					//试探结算壁爆炸的时间点
					if (!isShowExplode && tempTimer2_ > updateWarriorCacheInteval / 2)
					{
						isShowExplode = true;

						// When neither wall has died the flag is cleared, so the net-wait check
						// below may fire; when a wall died it keeps its value.
						if (!IsOnWallDead())
						{
							isAboveOnReportExecute = false;
						}

						if (!isRealFight)
						{
							isFighting = false;
							tempTimer2_ = 0;
							curBattleState_ = EBattleState.eIdle;
							battleSpeed_ = 1f;
						}
					}

					// Only real fights reach this; replays already left eResult at the half-way
					// check.
					if (isRealFight && tempTimer2_ > updateWarriorCacheInteval)
					{
						if (isShowResult)
						{
							isFighting = false;
							tempTimer2_ = 0;
							battleSpeed_ = 1;
							// A tutorial fight that was won ends with the end movie, whose
							// completion later opens the result frame through EndSceneMovieOver.
							if (isInTutorial && mBattleEngine.battleResult.isVictory)
							{
								curBattleState_ = EBattleState.eIdle;
								LaunchEndMovie();
							}
							else
							{
								if (PlayerUpgradeFrame.Instance.GetShowUpgradeFlag())
								{
									curBattleState_ = EBattleState.eShowUpgradeFrame;
								}
								else
								{
									curBattleState_ = EBattleState.eIdle;
								}
								
								App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_RESULT_FRAME);

								if (battleType == EBattleType.eEliteInstance)
								{
									App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.ELITE_INSTANCE_INFO_FRAME, false);
								}
							}
						}
						else
						{
							// Until isShowResult turns true this runs every frame past 4 s; the
							// net wait opens only when neither it nor a common dialog is showing
							// and it was not shown yet.
							if (!App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.NET_WAIT_UI_FRAME) && !isAboveOnReportExecute &&
								!App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.COMMON_DIALOG_FRAME))
							UICommon.ShowNetWait();

							isAboveOnReportExecute = true;
						}
					}
					break;
				case EBattleState.eShowUpgradeFrame:
					tempTimer2_ += Time.deltaTime;
					// tempTimer2_ was reset to zero when the result frame opened, so the upgrade
					// frame appears 2.4 s after it.
					if (tempTimer2_ > showUpgradeFrameDelay)
					{
						PlayerUpgradeFrame.Instance.InitUI();
						PlayerUpgradeFrame.Instance.SetShowUpgradeFlag(false);
						curBattleState_ = EBattleState.eIdle;
						tempTimer2_ = 0;
					}
					break;
			}

		}
		
		/// <summary>
		/// Tears the battle down: playback data, speed, engine handlers, grid data, weapon pool,
		/// scene objects and battle pool are cleared before all frames close.
		/// </summary>
		public override void Exit()
		{
			DataSysPlayBackData.ClearPlayBackData();
			
			App.CurGame.GUIFrameMgr.SetMainAssetBarActive(true);
			battleSpeed_ = 1f;
			
			RemoveEventListener();

			App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.BATTLE_MAIN_FRAME, false);
			
			DataSysBattleGrid dbg = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleGrid) as DataSysBattleGrid;
			dbg.ClearAllGridData();
			
			Assets.Scripts.GameLogic.LogicObjs.Weapon.WeaponsPool.Instance.Clear();
			
			App.CurGame.LogicSceneMgr.Clear();
			App.CurGame.LogicSceneMgr.ClearBattlePool();

			BattleResultFrame.isRaidUsed_ = false;
			App.CurGame.GUIFrameMgr.CloseAllActiveFrm();
		}

		#endregion
		
		#region 战斗编辑
		
		/// <summary>
		/// Destroys any previous door pair first, so repeated prepares leave one pair in the scene.
		/// </summary>
		private void CreateWalls()
		{
			if (BrokenLeftDoor != null)
			{
				GameObject.Destroy(BrokenLeftDoor);
			}
			if (vesThree_RPrefab != null)
			{
				GameObject.Destroy(vesThree_RPrefab);
			}

			UnityEngine.Object vesThre_L = App.Resource.LoadRes("BattleDoor");
			BrokenLeftDoor = (GameObject)GameObject.Instantiate(vesThre_L, new Vector3(-5.58f, 0, 0), Quaternion.identity);
			vesThree_RPrefab = (GameObject)GameObject.Instantiate(vesThre_L, new Vector3(5.58f, 0, 0), Quaternion.Euler(0, 180f, 0));

			//把Door的物体记录下来
			Left_Door = GameObject.Find("leftDoor");
			Right_Door = GameObject.Find("rightDoor");
		}

		/// <summary>
		/// 计算，根据兵力数量增加地面
		/// </summary>
		/// <param name="left"></param>
		/// <param name="Right"></param>
		public void GenerateBattleGroundByArmySize(int left, int Right)
		{
			GameObject leftBG = GameObject.Find("BattleGround_left");

			if (null != leftBG)
				for (int index = 1; index < left; index++)
				{
					GameObject battleGround_left = GameObject.Instantiate(leftBG) as GameObject;

					battleGround_left.transform.position = leftBG.transform.position + Vector3.left * index * (3 * 2 + 0.5f);
				}

			//把地方增加到右边兵力数量的宽度
			GameObject rightBG = GameObject.Find("BattleGround_right");
			if (null != rightBG)
				for (int index = 1; index < Right; index++)
				{
					GameObject battleGround_right = GameObject.Instantiate(rightBG) as GameObject;

					battleGround_right.transform.position = rightBG.transform.position + Vector3.right * index * (3 * 2 + 0.5f);
				}
		}

		private void DestroyGameBoard()
		{
			if (gameBoard != null)
			{
				GameObject.Destroy(gameBoard);
				gameBoard = null;
			}

		}

		/// <summary>
		/// Tile (i, j) is placed at formationLeft minus (0.31 + 0.62i, 0, 0.31 + 0.62j); for i = 2,
		/// j = 1 that is an offset of (-1.55, 0, -0.93), the centre CreateTempWarrior uses for a
		/// 1x1 left warrior at that cell.
		/// </summary>
		private void CreateGameBoard()
		{
			if (gameBoard != null)
				return;
			UnityEngine.Object res = App.Resource.LoadRes("GameBoardPiece2");

			gameBoard = new GameObject("GameBoard");
			Vector3 startPos = DataSysBattleGrid.formationLeft;
			Vector3 startSize = new Vector3(0.31f, 0, 0.31f);
			startPos -= startSize;
			gameBoard.transform.position = startPos;

			// Both bounds come from Enter; the upper ones are exclusive, so maxX 7 gives columns
			// minX to 6.
			for (int i = DataSysBattleGrid.minX; i < DataSysBattleGrid.maxX; i++)
			{
				for (int j = DataSysBattleGrid.minY; j < DataSysBattleGrid.maxY; j++)
				{

					GameObject go = (GameObject)GameObject.Instantiate(res, new Vector3(startPos.x - i * 0.62f, startPos.y, startPos.z - j * 0.62f), Quaternion.identity);
					go.GetComponent<GameBoardPiece>().Initiate(i + "," + j, "BattleGrid", Color.white);
					go.transform.parent = gameBoard.transform;
					DataSysBattleGrid dbg = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleGrid) as DataSysBattleGrid;
					BattleGridData gridData = dbg.GetGridData(i, j);
					// Each grid cell keeps a reference to its tile, so GetGridData must return a
					// cell for every index in the loop range; a cell with a tile is the player's to
					// place on.
					gridData.groundGridObj = go;
					gridData.gridIsMine = true;
				}
			}
		}

		/// <summary>
		/// Reuses the "redlight" and "bluelight" objects when found, or makes them, then sets both
		/// as directional, vertex-lit and shadowless, with a red-orange and a blue tint.
		/// </summary>
		private void InitLight()
		{
			GameObject lightObj = GameObject.Find("redlight");
			if (lightObj == null)
			{
				lightObj = new GameObject();
				lightObj.name = "redlight";
				lightObj.AddComponent<Light>();
			}


			lightObj.transform.rotation = Quaternion.Euler(345.0f, 87.5f, 54.43f);
			Light tempLight = lightObj.GetComponent<Light>();
			tempLight.color = new Color(227 / 255f, 42 / 255f, 0);
			tempLight.intensity = 0.3f;
			tempLight.shadows = LightShadows.None;
			tempLight.renderMode = LightRenderMode.ForceVertex;
			tempLight.type = LightType.Directional;

			lightObj = GameObject.Find("bluelight");
			if (lightObj == null)
			{
				lightObj = new GameObject();
				lightObj.name = "bluelight";
				lightObj.AddComponent<Light>();
			}

			lightObj.transform.rotation = Quaternion.Euler(359.9f, 272.4f, 235.63f);
			tempLight = lightObj.GetComponent<Light>();
			tempLight.color = new Color(36 / 255f, 42 / 255f, 169 / 255f);
			tempLight.intensity = 0.4f;
			tempLight.shadows = LightShadows.None;
			tempLight.renderMode = LightRenderMode.ForceVertex;
			tempLight.type = LightType.Directional;
		}

		/// <summary>
		/// Places the main camera at (0, 8.09, -4.67) looking at the origin, excludes the GUI,
		/// scene-switching, newbie-guide and freezing layers from its mask, and picks the first
		/// view by battle type.
		/// </summary>
		private void InitCamera()
		{
			cameraObject = GameObject.Find("Main Camera");
			UnityEngine.Camera sceneCamera = cameraObject.GetComponent<UnityEngine.Camera>();
			sceneCamera.cullingMask = LayerMask.NameToLayer("Everything");
			// Each XOR flips one layer's bit in the mask; "& 31" keeps the shift inside the 32
			// layer bits.
			sceneCamera.cullingMask ^= 1 << (LayerMask.NameToLayer("GUI") & 31);
			sceneCamera.cullingMask ^= 1 << (LayerMask.NameToLayer("SceneSwitching") & 31);
			sceneCamera.cullingMask ^= 1 << (LayerMask.NameToLayer("Newbieguide") & 31);
			sceneCamera.cullingMask ^= (1 << (BattleObserveCamAI.LAYER_FREEZING & ((1 << 5) - 1)));

			sceneCamera.nearClipPlane = 0.3f;
			sceneCamera.farClipPlane = 15000;
			cameraPos = new Vector3(0, 8.0881095f, -4.6701765f);
			cameraObject.transform.position = cameraPos;
			cameraObject.transform.LookAt(Vector3.zero);
			if (DeviceUtil.Is_iPadWidthHeightRatioOrNarrower())
			{
				cameraPos = cameraObject.transform.position = cameraObject.transform.position + cameraObject.transform.forward * cameraBottonOffset;
			}
			UnityEngine.Object.Instantiate(App.Resource.LoadRes("FreezingCamera"));

			App.CurGame.LogicSceneMgr.GameCamera.camera = cameraObject.GetComponent<UnityEngine.Camera>();

			BattleCameraPath attachPath = cameraObject.AddComponent<BattleCameraPath>();
			DataSysAdventure dataSysAdventure;
			int rank;
			switch (battleType)
			{
				case Battle3DState.EBattleType.eInstance:
					dataSysAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
					rank = dataSysAdventure.GetLevelRank(instanceLevelConfig.Id);
					// An instance opens on the player's army when levelRank is below the level's
					// stored rank or its EnterStage is 0, otherwise on the enemy.
					if (levelRank < rank || instanceLevelConfig.EnterStage == 0)
					{
						CameraMoveTo(EBattleCameraMoveType.eViewMyArmy, false);
					}
					else
					{
						CameraMoveTo(EBattleCameraMoveType.eViewEnemy, false);
					}
					break;
				case Battle3DState.EBattleType.eExpand:
				case Battle3DState.EBattleType.eRaidInstance:
					CameraMoveTo(EBattleCameraMoveType.eViewEnemy, false);
					break;
				//竞技场和掠夺
				case Battle3DState.EBattleType.eArena:
				case Battle3DState.EBattleType.eLoot:
					CameraMoveTo(EBattleCameraMoveType.eViewMyArmy, false);
					break;
				//军团讨伐
				case Battle3DState.EBattleType.eCrusade:
				case Battle3DState.EBattleType.eEliteInstance:
					CameraMoveTo(EBattleCameraMoveType.eViewMyArmy, false);
					break;
				case Battle3DState.EBattleType.eBattleReport:
					CameraMoveTo(EBattleCameraMoveType.eNormal, false);

					NormalCamAIParam ncap = new NormalCamAIParam();
					ncap.refSightPos = cameraObject.transform.position;
					ncap.refRotation = cameraObject.transform.rotation;
					ncap.nearClip = App.CurGame.LogicSceneMgr.GameCamera.camera.nearClipPlane;
					ncap.farClip = App.CurGame.LogicSceneMgr.GameCamera.camera.farClipPlane;
					ncap.CameraSpeed = 0.1f;
					App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI(CamAID.BATTLE_OBSERVE, ncap);
					break;
			}
			// Reports keep the BATTLE_OBSERVE camera AI set above; every other type gets the
			// FREE_POINT AI.
			if (battleType !=Battle3DState.EBattleType.eBattleReport)
			    App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI(CamAID.FREE_POINT, null);
		}

		/// <summary>
		/// Restores the pre-fight setup on the same engine: scene cleared, doors reset, board
		/// rebuilt, grid data cleared, placement mode back, and formation 0 reloaded before the
		/// camera returns to the player's army.
		/// </summary>
		public void PrepareRestartBattle()
		{
			App.CurGame.LogicSceneMgr.Clear();
			ResetDoors();
			isRealFight = true;
			
			App.Sound.PlayBkMusic(MusicResources.fight);

			CreateGameBoard();

			DataSysBattleGrid dbg = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleGrid) as DataSysBattleGrid;
			dbg.ClearAllGridData();

			OperationMgr opMgr = new EmbattleOperation();
			App.CurGame.LogicSceneMgr.SetOpMgr(opMgr);
			
			BattleMainFrame battleMainFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
			battleMainFrame.rootObject.GetComponent<BattleMainFrameWapper>().ResetBattle();
			// The battle screen, closed by the result, shows the fight again.
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);

			LoadFormation(0);
			App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI(CamAID.FREE_POINT, null);

			CameraMoveTo(EBattleCameraMoveType.eViewMyArmy, false, false);
			PlaybackData pd = DataSysPlayBackData.GetPlayback(battleType);
			if (pd != null)
			{
				if (battleType == EBattleType.eEliteInstance)
				{
					leftArmy.battleConstrains = null;
					ParseServerDataToBattleConstrains();
					App.CurGame.GUIFrameMgr.Active(GUIFrameID.ELITE_INSTANCE_INFO_FRAME);
				}
				else
				{
					MakeTimerConstrains();
				}
				PutOnInstancePlayBackWarriors(pd);
			}
		}

		public void PrepareNextBattle()
		{

		}
		
		/// <summary>
		/// 根据colorIndex控制战场的色彩
		/// </summary>
		/// <param name="colorIndex"></param>
		private void ChangeColorIndex(int colorIndex)
		{
			MeshRenderer[] allMeshRenderer = GameObject.FindObjectsOfType<MeshRenderer>(); //获得所有的meshrender出来

			List<Material> allMaterial = new List<Material>();

			foreach (MeshRenderer mesh in allMeshRenderer)
			{
				Material[] material = mesh.sharedMaterials;
				foreach (Material m2 in material)
				{
					if (!allMaterial.Contains(m2))
						allMaterial.Add(m2);
				}
			}
			foreach (Material m in allMaterial)
			{
				if (m != null && m.shader != null && m.shader.name != null)
				{
					string shaderName = m.shader.name;
					if ("Custom/ColorDiffuse".Equals(shaderName) || "Custom/ColorTerrain".Equals(shaderName))
					{
						m.SetFloat("_Index", colorIndex);
					}
				}
			}


			switch (battleType)
			{
				case Battle3DState.EBattleType.eInstance:
					RenderSettings.fogColor = new Color(instanceLevelConfig.FogColors[0] / 255f, instanceLevelConfig.FogColors[1] / 255f, instanceLevelConfig.FogColors[2] / 255f);
					RenderSettings.fogStartDistance = instanceLevelConfig.FogStart;
					RenderSettings.fogEndDistance = instanceLevelConfig.FogEnd;

					// A SceneDirection of 0 turns the "ROOT" object 180 degrees around Y.
					if (instanceLevelConfig.SceneDirection == 0)
					{
						GameObject goRoot = GameObject.Find("ROOT");
						if (null != goRoot)
							GameObject.Find("ROOT").transform.Rotate(Vector3.up, 180);
					}

					break;
				case Battle3DState.EBattleType.eRaidInstance:
					RenderSettings.fogColor = new Color(eventInstanceLevelConfig.fogColors[0] / 255f, eventInstanceLevelConfig.fogColors[1] / 255f, eventInstanceLevelConfig.fogColors[2] / 255f);
					RenderSettings.fogStartDistance = eventInstanceLevelConfig.fogStart;
					RenderSettings.fogEndDistance = eventInstanceLevelConfig.fogEnd;
					// Raid scenes containing "zc02" keep their rotation even when direction is 0.
					if (eventInstanceLevelConfig.direction == 0 && !eventInstanceLevelConfig.scene.Contains("zc02"))
					{
						GameObject goRoot = GameObject.Find("ROOT");
						if (null != goRoot)
							GameObject.Find("ROOT").transform.Rotate(Vector3.up, 180);
					}
					break;
				// Elite and crusade battles leave fog settings as they are.
				case Battle3DState.EBattleType.eEliteInstance:
					break;
				case Battle3DState.EBattleType.eCrusade:
					break;
				case Battle3DState.EBattleType.eArena:
				case Battle3DState.EBattleType.eLoot:
					// Arena and loot use one of three fog colours for colour index 0 to 2 with the
					// same 24.4 to 29.5 fog range.
					switch (colorIndex)
					{
						case 0:
							RenderSettings.fogColor = new Color(0, 213 / 255f, 1);
							RenderSettings.fogStartDistance = 24.4f;
							RenderSettings.fogEndDistance = 29.5f;
							break;//蓝
						case 1:
							RenderSettings.fogColor = new Color(159 / 255f, 156 / 255f, 1);
							RenderSettings.fogStartDistance = 24.4f;
							RenderSettings.fogEndDistance = 29.5f;
							break;//紫
						case 2:
							RenderSettings.fogColor = new Color(99 / 255f, 254 / 255f, 183 / 255f);
							RenderSettings.fogStartDistance = 24.4f;
							RenderSettings.fogEndDistance = 29.5f;
							break;//绿
					}
					break;
			}
		}

		/// <param name="cameraMoveType">0初始镜头视角 1视角移到另外阵营1 2视角移到另外阵营2</param>
		public void CameraMoveTo(EBattleCameraMoveType cameraMoveType, bool withMove, bool playClickSound = false)
		{
			EBattleCameraMoveType eBattleCameraMoveType = cameraMoveType;
			if (null == cameraObject)
				return;
			switch (eBattleCameraMoveType)
			{
				//最初始的视角
				case Battle3DState.EBattleCameraMoveType.eNormal:
					Battle3DState battle3DState2 = this;
					// For a 1920x1080 screen: 12.5 * 1080 / 1920 = 7.03, so the target is (0,
					// 7.03, -7.03), looking down at 45 degrees.
					float height = 12.5f * (float)Screen.height / (float)Screen.width;
					Vector3 targetPos = new Vector3(0, height, -height);
					if (withMove)
					{
						CameraAnimation ani = cameraObject.AddComponent<CameraAnimation>();
						// Despite its name, playClickSound only chooses the path: true moves
						// straight to the target, false first plays the "Battle/battle_openning"
						// camera clip and then moves over one second.
						if (playClickSound)
							CameraMoveTo(eBattleCameraMoveType, withMove, targetPos);
						else
						 ani.Play("Battle/battle_openning",
                                  () => 
                                         {
									        battle3DState2.cameraObject.GetComponent<BattleCameraPath>().MoveTo(targetPos, 1f, eBattleCameraMoveType);
                                     }, 1.5f);

					}
					else
					{
						cameraObject.transform.position = targetPos;
                        cameraObject.transform.LookAt(new Vector3(cameraObject.transform.position.x, 0f, 0f));
					}

					// Placement data is cleared and the operation manager removed so no more
					// warriors can be placed once the fight view is chosen.
					if (App.CurGame.LogicSceneMgr.OperationMgr is EmbattleOperation)
					{
						(App.CurGame.LogicSceneMgr.OperationMgr as EmbattleOperation).ClearTempData();
					}

					App.CurGame.LogicSceneMgr.SetOpMgr(null);

					// Prepares the fight for the battle type and sets eRunToPosition, so
					// StartFight follows about 1.24 s later.
					WarriorRunToTherePosition();
					break;
				case Battle3DState.EBattleCameraMoveType.eViewMyArmy:
					EmbattleOperation.isViewEnemy_ = false;
					// The player's side lies toward -X: cameraPos - 5.08 along X.
					Vector3 n3targetPos1 = cameraPos - (2.48f + cameraZOffset) * Vector3.right;

					CameraMoveTo(eBattleCameraMoveType, withMove, n3targetPos1);
					// A snapped view shows the confirm button at once; a moving one waits for
					// CameraMoveComplete to show it with the other panels.
					if (!withMove)
						BattleMainFrame.instance.CallWapperFunction("ShowConfirmButton", true);
					break;
				case Battle3DState.EBattleCameraMoveType.eViewEnemy:
					EmbattleOperation.isViewEnemy_ = true;
					Vector3 n3targetPos2 = cameraPos + (2.48f + cameraZOffset) * Vector3.right;

					CameraMoveTo(eBattleCameraMoveType, withMove, n3targetPos2);

					break;
			}
		}

		/// <summary>
		/// Moves along the path in 1.2 s, or snaps and looks at the point on the X axis below the
		/// camera, which keeps the camera from turning sideways.
		/// </summary>
		private void CameraMoveTo(EBattleCameraMoveType cameraMoveType, bool withMove, Vector3 camerapos)
		{
			if (null == cameraObject)
				return;
			if (withMove)
			{
				cameraObject.GetComponent<BattleCameraPath>().MoveTo(camerapos, 1.2f, cameraMoveType);
			}
			else
			{
				cameraObject.transform.position = camerapos;
                cameraObject.transform.LookAt(new Vector3(cameraObject.transform.position.x, 0f, 0f));
			}
		}

		/// <summary>
		/// Only a switch to the opposite side is acted on; asking for the view already shown does
		/// nothing, and the move takes 1.5 s.
		/// </summary>
		public void SwithViewBattle(EBattleCameraMoveType viewType)
		{
			BattleCameraPath attachPath = cameraObject.GetComponent<BattleCameraPath>();


			if (EmbattleOperation.isViewEnemy_ && viewType == EBattleCameraMoveType.eViewMyArmy)
			{
				EmbattleOperation.isViewEnemy_ = false;
				attachPath.MoveTo(cameraPos - (2.48f + cameraZOffset) * Vector3.right, 1.5f, viewType);
				BattleMainFrame.instance.CallWapperFunction("ShowConfirmButton", true);
			}
			else if (!EmbattleOperation.isViewEnemy_ && viewType == EBattleCameraMoveType.eViewEnemy)
			{
				EmbattleOperation.isViewEnemy_ = true;
				attachPath.MoveTo(cameraPos + (2.48f + cameraZOffset) * Vector3.right, 1.5f, viewType);
				BattleMainFrame.instance.CallWapperFunction("ShowSoldierPanel", false);
				BattleMainFrame.instance.CallWapperFunction("ShowControlBoard", false);
				BattleMainFrame.instance.CallWapperFunction("ShowConfirmButton", false);

			}
		}

		/// <summary>
		/// Finishing the fight view hands the camera to BATTLE_OBSERVE with the pose just reached;
		/// finishing the army view opens the placement panels; other move types need nothing.
		/// </summary>
		public void CameraMoveComplete(EBattleCameraMoveType cameraMoveType)
		{
			switch (cameraMoveType)
			{
				case EBattleCameraMoveType.eNormal:
					NormalCamAIParam ncap = new NormalCamAIParam();
					ncap.refSightPos = cameraObject.transform.position;
					ncap.refRotation = cameraObject.transform.rotation;
					ncap.nearClip = App.CurGame.LogicSceneMgr.GameCamera.camera.nearClipPlane;
					ncap.farClip = App.CurGame.LogicSceneMgr.GameCamera.camera.farClipPlane;
					ncap.CameraSpeed = 0.1f;
					App.CurGame.LogicSceneMgr.GameCamera.ActiveCameraAI(CamAID.BATTLE_OBSERVE, ncap);
					break;
				case EBattleCameraMoveType.eViewMyArmy:
					BattleMainFrame battleMainFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
					battleMainFrame.CallWapperFunction("OpenMainPanel", null);
					BattleMainFrame.instance.CallWapperFunction("ShowSoldierPanel", true);
					BattleMainFrame.instance.CallWapperFunction("ShowControlBoard", true);
					BattleMainFrame.instance.CallWapperFunction("ShowConfirmButton", true);
					break;
			}
		}

		/// <summary>
		/// 自动布阵
		/// </summary>
		public void LoadFormation(int current)
		{
			//pvp 重连直接略过加载布阵
			if(App.CurGame.GameStateMgr.retryAgin)
				return;
			ClearFormation();
			DataSysFormantion dataSysFormation = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Formation) as DataSysFormantion;
			DataSysWarrior dSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
			PBViewLayout info = dataSysFormation.LoadFormation(current);
			if (info == null)
				return;
			List<FormationElement> eles = dataSysFormation.ParseDataToFormationList(info);
			foreach (FormationElement ele in eles)
			{
				PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(ele.characterId.gId, 0);
				if (conf == null)
					continue;
				// HaveThisWarrior reads the shared selectedCharacterIDs, so it is set before each
				// check and cleared after the loop.
				DataSysCharacter.selectedCharacterIDs = new SelectCharacterIDs(ele.characterId);

                if (!BattleMainFrame.HaveThisWarrior(DataSysCharacter.selectedCharacterIDs))
                    continue;

				float scale = 1;
				PBViewHero heroInfo = dSysWarrior.GetHero(ele.characterId.uId);
				if (heroInfo != null)
				{
					// Heroes holding the one skill id checked here in any of the four skill slots,
					// with a level other than -1, are placed at 1.3 times normal size.
					if ((heroInfo.skill1Gid == 40000223 && heroInfo.skill1Level != -1)
							|| (heroInfo.skill2Gid == 40000223 && heroInfo.skill2Level != -1)
							|| (heroInfo.skill3Gid == 40000223 && heroInfo.skill3Level != -1)
							|| (heroInfo.skill4Gid == 40000223 && heroInfo.skill4Level != -1))
					{
						scale = 1.3f;
					}
				}

				// The saved cell is row * MAX_X_NUM + column (GenerateFormantionByActorList).
				(App.CurGame.LogicSceneMgr.OperationMgr as EmbattleOperation).PutWarriorOnGrid(
				       ele.gridIndex % DataSysBattleGrid.MAX_X_NUM, ele.gridIndex / DataSysBattleGrid.MAX_X_NUM, conf, null, scale);
			}

			DataSysCharacter.selectedCharacterIDs.Clear();
		}

		public void LoadRandomFormation()
		{

		}

		/// <summary>
		/// Every DUMMY object must carry a Combat component, since its result is used without a
		/// null check; the carried-warrior dictionary is reset afterwards.
		/// </summary>
		public void ClearFormation()
		{
			List<LogicObj> lres = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.DUMMY); //所有的战士
			foreach (LogicObj logic in lres)
			{
				CharacterDataComp comp = logic.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
				if (comp.IsMyCharacter)
				{
					comp.SetGridsActive(false);
					App.CurGame.LogicSceneMgr.DestroyLogicObj(logic.ID);
				}
			}

			BattleMainFrame.InitCarryedWarroirDic(true);
		}

		/// <summary>
		/// 加速战斗
		/// </summary>
		public void BattleSpeedUp()
		{
			if (battleSpeed_ == 1)
			{
				battleSpeed_ = 2;
			}
			else if (battleSpeed_ == 2)
			{
				battleSpeed_ = 4;
			}
			else
			{
				battleSpeed_ = 1;
			}

			List<LogicObj> lres = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.WARROIR); //战场上的战士
			foreach (LogicObj logic in lres)
			{
				AnimationComp compAni = logic.GetComp(LogicObjCompID.Attribute) as AnimationComp;
				if (null != compAni)
				{
					compAni.ChangeAniSpeed(battleSpeed_);
				}
			}

		}

		/// <summary>
		/// 退出战斗
		/// </summary>
		public void BattleQuit()
		{
			if (isFighting)
			{
				isFighting = false;
			}

			//回到副本
			if (battleType == EBattleType.eInstance && BuildingState.UIFrameIDToOpenAfterBuildingFrame == 0)
			{
				
				SwitchingStateParam param = new SwitchingStateParam();
				param.m_scene = "InstanceChapterSelectScene";
				param.m_state = GameStateID.ADVENTURE_CHAPTER;
				param.m_NextStateParams = new AdventureChapterStateParam(instanceLevelConfig.Id, false, -1, AdventureChapterState.AdventureMode.Normal);
				param.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
				App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, param);
			}
			else if (battleType == EBattleType.eEliteInstance)
			{
				SwitchingStateParam param = new SwitchingStateParam();
				param.m_scene = "InstanceChapterSelectScene";
				param.m_state = GameStateID.ADVENTURE_CHAPTER;
				param.m_NextStateParams = new AdventureChapterStateParam(eliteInstanceConfig.instanceId, false, -1, AdventureChapterState.AdventureMode.Elite);
				param.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
				App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, param);
			}
			else
			{
				SwitchingStateParam param = new SwitchingStateParam();
				param.m_scene = "zhucheng";
				param.m_state = GameStateID.BUILDING;
				param.m_NextStateParams = new BuildingStateParam();
				param.m_SwitchingStyle = SwitchingStateParam.SwitchingStyle.Fan;
				App.CurGame.GameStateMgr.SwitchTo(GameStateID.SWITCH, param);
			}
		}

		/// <summary>
		/// 读取一个回放，并进行回放
		/// </summary>
		public void BattlePlayPlayBack()
		{
			App.CurGame.LogicSceneMgr.Clear();
			DestroyGameBoard();
			DataSysPlayBackData sysPlayBack = App.CurGame.DataSysMgr.GetDataSys(DataSysID.PlayBackData) as DataSysPlayBackData;
			PlaybackData pbData = sysPlayBack.LoadPlayBackData();
			if (pbData == null)
				return;
			Playback playBack = PlaybackUtils.Decode(pbData);
			PrepareReplay(playBack, false);
			StartFight();
		}

		#endregion

		#region 战斗过程数据

		/// <summary>
		/// Queues an auto-spell manipulation for the engine to apply.
		/// </summary>
		public void AutoSpellLeftSide(bool autoSpellEngaged)
		{
			mBattleEngine.PostManipulation(new AutoSpellManipulation(true, autoSpellEngaged));
		}

		public void StartFightScenePrepare()
		{
			DestroyGameBoard();
		}
		
		#endregion

		#region 战斗引擎逻辑

		/// <summary>
		/// The 0.62 cell size matches the tile spacing, and 6 and 7 match the caps applied to the
		/// grid maxima in Enter.
		/// </summary>
		private void InitBattleEngine()
		{
			setCameraBottom2BattleEndMovieEnd = false;

			mBattleEngine = new BattleManager(0.62f, 6, 7, 2, 0, 0);
			AddEventListener();
		}

		private void AddEventListener()
		{
			// Freezing events go straight to the static handlers of the observe camera AI.
			mBattleEngine.OnStart += OnStart;
			mBattleEngine.OnFinish += OnFinish;
			mBattleEngine.OnJumpToEnd += OnJumpToEnd;
			mBattleEngine.OnAddWarrior += OnAddWarrior;
			mBattleEngine.OnFreezingStart += BattleObserveCamAI.OnFreezingStart;
			mBattleEngine.OnFreezingEnd += BattleObserveCamAI.OnFreezingEnd;
		}

		private void RemoveEventListener()
		{
			mBattleEngine.OnStart -= OnStart;
			mBattleEngine.OnFinish -= OnFinish;
			mBattleEngine.OnJumpToEnd -= OnJumpToEnd;
			mBattleEngine.OnAddWarrior -= OnAddWarrior;
			mBattleEngine.OnFreezingStart -= BattleObserveCamAI.OnFreezingStart;
			mBattleEngine.OnFreezingEnd -= BattleObserveCamAI.OnFreezingEnd;
		}

		private void ClearAllTempWarriors()
		{
			App.CurGame.LogicSceneMgr.DestroyLogicObjsByType(302);
		}

		private void OnStart()
		{
			ClearAllTempWarriors();

			OperationMgr opMgr = new BattleObserveOperationMgr();
			App.CurGame.LogicSceneMgr.SetOpMgr(opMgr);

			isFighting = true;

			if (battleType == EBattleType.eEliteInstance)
			{
				EliteInstanceInfoFrame.Instance.CallWapperFunction("InitInBattleItems", null);
			}
			else
			{
				App.CurGame.GUIFrameMgr.Active(GUIFrameID.ELITE_INSTANCE_INFO_FRAME);	
			}
		}

		/// <summary>
		/// True when either recorded wall has died; false when neither died or none was recorded.
		/// </summary>
		private bool IsOnWallDead()
		{
			if (leftWall != null && leftWall.IsDead)
			{
				return true;
			}

			if(rightWall != null && rightWall.IsDead)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Skip cleanup and the wall explosion happen first, then the UI learns the outcome and
		/// animations return to normal speed; battleSpeed_ itself is reset later in Update.
		/// </summary>
		private void OnFinish()
		{
			if (isLaunchBuff)
			{
				ClearWeapons();
				TryCancelLaunchedStartEffects();
			}
			ShowWallExplosion();
			
			isLaunchBuff = false;
			isShowExplode = false;
			BattleMainFrame battleInfoFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
			battleInfoFrame.CallWapperFunction("FinishBattle", mBattleEngine.battleResult.isVictory);

			List<LogicObj> lres = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.WARROIR); //战场上的战士

			foreach (LogicObj logic in lres)
			{
				AnimationComp compAni = logic.GetComp(LogicObjCompID.Attribute) as AnimationComp;
				if (null != compAni)
				{
					compAni.ChangeAniSpeed(1);
				}
			}

			// Arena and loot show their result at once; expand, instance, raid, elite and crusade
			// encode the engine's playback, stamp the config version, keep it in the type's slot,
			// send it and wait with isShowResult false.
			if (isRealFight)
			{
				// 演习后将战斗数据传送到服务器
				switch (Battle3DState.battleType)
				{
					case EBattleType.eArena:
						//竞技场-先让界面显示结果
						isShowResult = true;
						curBattleState_ = EBattleState.eResult;
						break;
					case EBattleType.eLoot:
						//掠夺-同竞技场
						isShowResult = true;
						curBattleState_ = EBattleState.eResult;
						break;
					case EBattleType.eExpand:
						//扩建-先发消息给服务器验证结果
						PlaybackData pbData = PlaybackUtils.Encode(mBattleEngine.GetPlayback());
						pbData.configVersionId = ConfigsManager.Instance.ConfigVersion;
						DataSysPlayBackData.expandFightData = pbData;
						SavePlayBack();
						Http_Building_Sender.ExpandTerrainFightRequest(pbData, mBattleEngine.battleResult.isVictory);
						isShowResult = false;
						curBattleState_ = EBattleState.eResult;
						break;
					case EBattleType.eInstance:
						PlaybackData instancePBData = PlaybackUtils.Encode(mBattleEngine.GetPlayback());
						instancePBData.configVersionId = ConfigsManager.Instance.ConfigVersion;
						DataSysPlayBackData.instanceBattleResultData = instancePBData;
						SavePlayBack();
						HttpBattleSender.InstanceFightRequest(instancePBData, mBattleEngine.battleResult.isVictory);

						isShowResult = false;
						curBattleState_ = EBattleState.eResult;
						break;
					case EBattleType.eRaidInstance:
						PlaybackData eventInstancePBData = PlaybackUtils.Encode(mBattleEngine.GetPlayback());
						eventInstancePBData.configVersionId = ConfigsManager.Instance.ConfigVersion;
						DataSysPlayBackData.raidBattleResultData = eventInstancePBData;
						SavePlayBack();
						HttpBattleSender.RaidInstanceFightRequest(eventInstancePBData, mBattleEngine.battleResult.isVictory);
						isShowResult = false;
						curBattleState_ = EBattleState.eResult;
						break;
					case EBattleType.eEliteInstance:
						PlaybackData eliteInstancePBData = PlaybackUtils.Encode(mBattleEngine.GetPlayback());
						eliteInstancePBData.configVersionId = ConfigsManager.Instance.ConfigVersion;
						DataSysPlayBackData.eliteBattleResultData = eliteInstancePBData;
						SavePlayBack();
						HttpBattleSender.EliteInstanceFightRequest(eliteInstancePBData, mBattleEngine.battleResult.isVictory, eliteInstanceConfig.instanceId);
						isShowResult = false;
						curBattleState_ = EBattleState.eResult;
						break;
					case EBattleType.eCrusade:
						PlaybackData crusadeInstancePBData = PlaybackUtils.Encode(mBattleEngine.GetPlayback());
						crusadeInstancePBData.configVersionId = ConfigsManager.Instance.ConfigVersion;
						DataSysPlayBackData.crusadeResultData = crusadeInstancePBData;
						SavePlayBack();
						HttpCrusadeSender.SendPBCrusadeFightMessage(CrusadeConfirmFrame.selectedOpponent.index, crusadeInstancePBData, mBattleEngine.battleResult.isVictory, 
						                                            DataSysPlayBackData.involvedHeroAttributeChangeRecords_);
						isShowResult = false;
						curBattleState_ = EBattleState.eResult;
						break;
					// A report shows the playback end UI without changing curBattleState_.
					case EBattleType.eBattleReport:
						battleInfoFrame.CallWapperFunction("ShowPlayBackEndUI", null);
						break;
				}
			}
			else
			{
				// Replays of every listed type show the playback end UI and enter eResult, where
				// Update goes idle at the half-way check.
				switch (Battle3DState.battleType)
				{
					case EBattleType.eArena:
					case EBattleType.eInstance:
					case EBattleType.eExpand:
					case EBattleType.eLoot:
					case EBattleType.eBattleReport:
					case EBattleType.eRaidInstance:
					case EBattleType.eCrusade:
					case EBattleType.eEliteInstance:
						battleInfoFrame.CallWapperFunction("ShowPlayBackEndUI", null);
						isShowResult = false;
						curBattleState_ = EBattleState.eResult;
						break;
				}
			}
		}

		/// <summary>
		/// A victory blows up the BrokenLeftDoor instance and a defeat vesThree_RPrefab; nothing
		/// happens when the door is missing, the "bao_001" prefab fails to load, or the camera AI
		/// is not the observe AI.
		/// </summary>
		private void ShowWallExplosion()
		{
			bool isLeftWalldestory = mBattleEngine.battleResult.isVictory;
			GameObject goToBomb = BrokenLeftDoor;
			if (!isLeftWalldestory)
				goToBomb = vesThree_RPrefab;

			if (null == goToBomb)
				return;

			GameObject tempWallBoomPrefab = Resources.Load("bao_001", typeof(GameObject)) as GameObject;
			if (null == tempWallBoomPrefab)
			{
				Logger.LogError("spwanBattlePrefab failed ,effect name: bao_001 ");
				return;
			}

			BattleObserveCamAI ai = App.CurGame.LogicSceneMgr.GameCamera.m_AI as BattleObserveCamAI;
			if (ai != null)
			{
				// The explosion is spawned in the camera's jump callback, so it appears when the
				// camera gets there; the door prefab is then set to fade out at 0.5.
				ai.Jump(isLeftWalldestory, delegate
				{
					floorBoom = GameObject.Instantiate(tempWallBoomPrefab, goToBomb.transform.position, goToBomb.transform.rotation) as GameObject;
					floorBoom.transform.position = goToBomb.transform.position;
					floorBoom.SetActive(true);
					PrefabSettings ldsettings = goToBomb.GetComponent<PrefabSettings>();
					ldsettings.PrefabStatus = PrefabStatus.End;
					ldsettings.FadeOutSpeed = 5f / 10f;
					App.Sound.Play("boom", false, 1f, false);
				});
			}
		}

		/// <summary>
		/// Destroys both door instances and any explosion, and puts each scene door's "explode"
		/// clip back at time 0 with weight 1 before disabling it.
		/// </summary>
		private void ResetDoors()
		{
			if (BrokenLeftDoor != null)
			{
				GameObject.Destroy(BrokenLeftDoor);
			}

			if (vesThree_RPrefab != null)
			{
				GameObject.Destroy(vesThree_RPrefab);
			}

			if (null != Left_Door)
			{
				AnimationState state = Left_Door.animation["explode"];
				state.time = 0;
				state.weight = 1;
				state.enabled = true;
				Left_Door.animation["explode"].enabled = false;
			}

			if (null != Right_Door)
			{
				AnimationState state = Right_Door.animation["explode"];
				state.time = 0;
				state.weight = 1;
				state.enabled = true;
				Right_Door.animation["explode"].enabled = false;
			}

			if (null != floorBoom)
			{
				GameObject.Destroy(floorBoom);
				floorBoom = null;
			}
		}

		private void ClearWeapons()
		{
			App.CurGame.LogicSceneMgr.DestroyLogicObjsByType(301);
		}

		private bool TryToCreateWarriorByOldRes(Warrior w)
		{
			Warrior tempWarrior = w;
			LogicObj logicObj = App.CurGame.LogicSceneMgr.FindLogicObj(302, delegate(LogicObj a)
			{
				CharacterDataComp characterDataComp = a.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
				return null != characterDataComp && characterDataComp.IsMyCharacter == tempWarrior.isOwnSide && characterDataComp.rect.x == tempWarrior.Info.x && characterDataComp.rect.y == tempWarrior.Info.y;
			});
			if (null != logicObj)
			{
				LogicObjFactory.CreateWarroirByTempWarroir(logicObj, tempWarrior);
				return true;
			}
			return false;
		}

		private LogicObj CreateTempWarrior(WarriorInfo w, bool left)
		{
            LogicObj found = App.CurGame.LogicSceneMgr.FindLogicObj(302, delegate(LogicObj a)
            {
                CharacterDataComp comp = a.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
                return (null != comp) && (comp.IsMyCharacter == left) && comp.rect.x == w.x &&
                    comp.rect.y == w.y;
            });

            if (null == found)
            {
                PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(w.BaseType, w.Config.upgrade);
                found = LogicObjFactory.CreateTempWarroir(SysUtil.GenId(), warriorConf.model, warriorConf.texture,
                    warriorConf.shadowX, warriorConf.shadowY, warriorConf.effectDetailList,
                    left, 1.0f);

                found.AddOnLoaded(delegate(GameObject go)
                {
                    CharacterDataComp comp = found.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
                    comp.Level = w.level;
                    GridRect gr = new GridRect(w.x, w.y, w.Width, w.Height);

                    comp.SetCharacterInfo(new SelectCharacterIDs(0, w.BaseType), false, left);
                    comp.InitRect(gr);

                    // Left warriors turn +90 degrees and right ones -90, so the sides face each
                    // other; right-side models with mirror == 1 are also flipped on X.
                    found.GameObj.transform.Rotate(Vector3.up, left ? 90 : -90);
                    if (warriorConf.mirror == 1 && !left)
                    {
                        found.GameObj.transform.localScale = new Vector3(-1, 1, 1);
                    }
                    // Left x = 2, y = 1, 1x1 gives formationLeft + (-1.86, 0, -0.62) + (0.31, 0,
                    // -0.31) = formationLeft + (-1.55, 0, -0.93), the centre of tile (2, 1); right
                    // x = 0, y = 0 gives formationRight + (0.31, 0, -0.31).
                    Vector3 target = left ? DataSysBattleGrid.formationLeft
                        + new Vector3(-(1 + w.x), 0, -w.y) * 0.62f
                        + new Vector3(gr.width, 0, -gr.height) * 0.5f * 0.62f
                           : DataSysBattleGrid.formationRight
                        + new Vector3(w.x, 0, -w.y) * 0.62f
                        + new Vector3(gr.width, 0, -gr.height) * 0.5f * 0.62f;

                    found.GameObj.transform.position = target;

                    // The prepare rect is the warrior's footprint centred on its position, width *
                    // 0.62 by height * 0.62 in world units on X and Z.
                    comp.SetPrepareRect(new Rect(
                        found.GameObj.transform.position.x - gr.width * 0.5f * 0.62f,
                         found.GameObj.transform.position.z - gr.height * 0.5f * 0.62f, gr.width * 0.62f, gr.height * 0.62f));

                    Animation tempAni = found.GameObj.animation;
                    tempAni["idle"].normalizedTime = UnityEngine.Random.Range(0, 1.0f);
                });
            }
            return found;
        }

        public bool WarriorIsLeftSide(Warrior w)
		{
			// A warrior is on the left when its own-side flag matches whether the left army is the
			// player's: own warriors when the player is left, enemies when not.
			if (!!mBattleEngine.leftArmy.IsPlayer && w.isOwnSide || !mBattleEngine.leftArmy.IsPlayer && !w.isOwnSide)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Walls are created at the door positions, own side at BrokenLeftDoor and the other at
		/// vesThree_RPrefab, so CreateWalls must have run; PrepareBattle and PrepareReplay both do
		/// this first.
		/// </summary>
		private void OnAddWarrior(Warrior w)
		{
			if (!w.Config.isWall)
			{
				if (!TryToCreateWarriorByOldRes(w))
				{
					LogicObjFactory.CreateWarroir(SysUtil.GenId(), w);
				}
			}
			else
			{
				LogicObjFactory.CreateWall(SysUtil.GenId(), w, w.isOwnSide ? BrokenLeftDoor.transform.position : vesThree_RPrefab.transform.position);
			}
			
			if (w.Config.isHero)
			{
				if (w.isOwnSide)
				{
					BattleMainFrame battleInfoFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
					// Without a root object the battle frame gets the call by function name; with
					// one its wrapper is called directly.
					if(battleInfoFrame.rootObject == null )
					{
						battleInfoFrame.CallWapperFunction("AddHero", w);
					}else 
					battleInfoFrame.rootObject.GetComponent<BattleMainFrameWapper>().AddHero(w);

				}
			}
			else if (w.Config.isWall)
			{
				BattleMainFrame battleInfoFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
				if (w.isOwnSide)
				{
					leftWall = w;
					if(battleInfoFrame.rootObject == null )
					{
						battleInfoFrame.CallWapperFunction("InitLeftWall", w);
					}else 
						battleInfoFrame.rootObject.GetComponent<BattleMainFrameWapper>().InitLeftWall(w);
				}
				else
				{
					rightWall = w;
					if(battleInfoFrame.rootObject == null )
					{
						battleInfoFrame.CallWapperFunction("InitRightWall", w);
					}else 
						battleInfoFrame.rootObject.GetComponent<BattleMainFrameWapper>().InitRightWall(w);
				}
			}
		}

		private void UpdateBattleEngine()
		{
			// At speed 4 and 60 frames a second the engine advances 4 / 60, about 0.067 s of
			// battle each frame.
			mBattleEngine.Update(Time.deltaTime * battleSpeed_);
		}

		private void OnJumpToEnd()
		{
			SavePlayBack();
		}

		private void TryCancelLaunchedStartEffects()
		{
			// Every warrior must carry a Buff component, since its result is used without a null
			// check.
			List<LogicObj> lres = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.WARROIR); //战场上的战士
			foreach (LogicObj logic in lres)
			{
				EffectComp eff = logic.GetComp(LogicObjCompID.Buff) as EffectComp;
				eff.TryCancelLaunchedStartEffects();
			}
		}

		private void ClearAllBuffEffects()
		{
			List<LogicObj> lres = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.WARROIR); //战场上的战士
			foreach (LogicObj logic in lres)
			{
				EffectComp eff = logic.GetComp(LogicObjCompID.Buff) as EffectComp;
				eff.DestoryAllEffectEffects();
			}
		}

		#endregion

		#region 我方兵卡

		/// <summary>
		/// 直接跳过战斗
		/// </summary>
		public void BattleSkip()
		{
			// Buff effects are cleared and isLaunchBuff set so the finish handler also removes
			// weapons and start effects; auto-spell is turned on for the left side except in
			// reports, and the engine then runs to the end.
			ClearAllBuffEffects();

			isLaunchBuff = true;

			if (battleType != EBattleType.eBattleReport)
			{
				AutoSpellLeftSide(true);
			}
			
			mBattleEngine.UpdateToEnd();
			OnJumpToEnd();
		}

		#endregion

		#region 战斗阶段流程

		/// <summary>
		/// Arena and loot replay the fight stored for them, reports are prepared elsewhere, and
		/// every other type builds a PVE fight from the armies StartInstanceFight made; all then
		/// enter eRunToPosition.
		/// </summary>
		public void WarriorRunToTherePosition()
		{
			switch (battleType)
			{
				case Battle3DState.EBattleType.eArena:
					PrepareReplay(DataSysPlayBackData.arenaFightData);
					break;
				case Battle3DState.EBattleType.eLoot:
					PrepareReplay(DataSysPlayBackData.lootResultData);
					break;
				case Battle3DState.EBattleType.eBattleReport:
					break;
				default:
					PrepareBattle(leftArmy, rightArmy, BattleMode.PVE);
					break;
			}

			curBattleState_ = EBattleState.eRunToPosition;
		}

		/// <summary>
		/// The constraints must be on the left army's information before Fight starts the engine;
		/// the battle screen is then told the fight began.
		/// </summary>
		public void StartFight()
		{
			if (battleType == EBattleType.eEliteInstance)
			{
				mBattleEngine.leftArmy.Information.battleConstrains = eliteBattleConstrains;
			}
			else
			{
				mBattleEngine.leftArmy.Information.battleConstrains = battleConstrains;
			}
			
			mBattleEngine.Fight();

			curBattleState_ = EBattleState.eFighting;
			
			BattleMainFrame.instance.CallWapperFunction("StartBattle", null);
		}

		/// <summary>
		/// 关卡开始前的技能预热
		/// </summary>
		public void PreWarm(ArmyInfo leftArmy, ArmyInfo rightArmy)
		{
			// Every flag effect is warmed, then each army's spells, with a HashSet so a spell
			// shared by several warriors is warmed once.
			if (mBattleEngine == null)
			{
				return;
			}

			ICollection<PBFlagEffectConf> all = App.CurGame.ConfigManager.GetFlagEffectConfs();
			foreach (PBFlagEffectConf fec in all)
			{
				App.CurGame.LogicSceneMgr.SpawnWarm(fec.effectName);
			}

			PreWarm(leftArmy);
			PreWarm(rightArmy);
		}

		private void PreWarm(ArmyInfo army)
		{
			if (army == null)
			{
				return;
			}

			HashSet<int> spells = new HashSet<int>();
			foreach (WarriorInfo wi in army.warriorInfos)
			{
				SpellConfig[] wiSpells = wi.GetSpells();
				foreach (SpellConfig sc in wiSpells)
				{
					spells.Add(sc.ID);
				}
			}

			foreach (int spell in spells)
			{
				PrewarmEffects(spell);
			}
		}

		private void PrewarmEffects(int spellId)
		{
			// Warms each detail's start effect and the spell's dead, fly, hit and end effects;
			// sounds are warmed only when their name is non-empty.
			PBSkillConf spell = App.CurGame.ConfigManager.GetSkillConf(spellId);
			foreach(PBSkillEffectDetailConf sedc in spell.effectDetailList)
			{
				App.CurGame.LogicSceneMgr.SpawnWarm(sedc.startEffectName);
			}
			
			App.CurGame.LogicSceneMgr.SpawnWarm(spell.deadEffect);
			App.CurGame.LogicSceneMgr.SpawnWarm(spell.flyEffect);
			App.CurGame.LogicSceneMgr.SpawnWarm(spell.hitEffect);
			App.CurGame.LogicSceneMgr.SpawnWarm(spell.endEffect);

			if (!string.IsNullOrEmpty(spell.hitSound))
			{
				App.Sound.Warm(spell.hitSound);
			}

			if (!string.IsNullOrEmpty(spell.starSound))
			{
				App.Sound.Warm(spell.starSound);
			}
		}

		public void FinishBattle(bool isAttackerWin)
		{
			mBattleEngine.Finish(isAttackerWin);
		}

		public void PrepareBattle(ArmyInfo leftArmy, ArmyInfo rightArmy, BattleMode bm = default(BattleMode))
		{
			// Doors are made before the engine prepares the fight so that OnAddWarrior can place
			// walls at their positions.
			CreateWalls();
			mBattleEngine.PrepareFight(leftArmy, rightArmy, bm);
		}

		/// <summary>
		/// 回放
		/// </summary>
		/// <param name="playBack"></param>
		public void PrepareReplay(Playback playBack, bool isReport)
		{
			CreateWalls();

			mBattleEngine.PrepareReplay(playBack, isReport);
		}

		public void PrepareReplay(PlaybackData pbData)
		{
			if (pbData != null)
			{
				Playback playBack = PlaybackUtils.Decode(pbData);
				PrepareReplay(playBack, false);
			}
		}

		/// <summary>
		/// 获得当前副本敌人的科技的buff
		/// </summary>
		public TechSegment[] GetCurrInstanceEnemySegments()
		{
			TechSegment tempEnemyTechSegment = null;
			float techAttackRate = instanceLevelConfig.Atkfactors[levelRank];
			float techHPRate = instanceLevelConfig.Hpfactors[levelRank];

			if (techAttackRate != 0 || techHPRate != 0)
			{
				TechInfo enemyTech = new TechInfo();
				tempEnemyTechSegment = new TechSegment(enemyTech);
				if (techAttackRate != 0)
				{
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.apScale, techAttackRate));
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.attackScale, techAttackRate));
				}
				if (techHPRate != 0)
				{
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.hpScale, techHPRate));
				}
				return new TechSegment[] { tempEnemyTechSegment };
			}
			return null;
		}

		/// <summary>
		/// Same construction as the instance version, with the raid config's revision values.
		/// </summary>
		public TechSegment[] GetCurrRaidInstanceEnemySegments()
		{
			TechSegment tempEnemyTechSegment = null;
			float techAttackRate = eventInstanceLevelConfig.revisionAtk;
			float techHPRate = eventInstanceLevelConfig.revisionHp;

			if (techAttackRate != 0 || techHPRate != 0)
			{
				TechInfo enemyTech = new TechInfo();
				tempEnemyTechSegment = new TechSegment(enemyTech);
				if (techAttackRate != 0)
				{
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.apScale, techAttackRate));
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.attackScale, techAttackRate));
				}
				if (techHPRate != 0)
				{
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.hpScale, techHPRate));
				}
				return new TechSegment[] { tempEnemyTechSegment };
			}
			return null;
		}

		/// <summary>
		///获得精英副本的敌人的属性科技
		/// </summary>
		/// <returns></returns>
		public TechSegment[] GetCurrEliteInstanceEnemySegments()
		{
			TechSegment tempEnemyTechSegment = null;
			float techAttackRate = eliteInstanceConfig.revisionAtk;
			float techHPRate = eliteInstanceConfig.revisionHp;

			if (techAttackRate != 0 || techHPRate != 0)
			{
				TechInfo enemyTech = new TechInfo();
				tempEnemyTechSegment = new TechSegment(enemyTech);
				if (techAttackRate != 0)
				{
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.apScale, techAttackRate));
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.attackScale, techAttackRate));
				}
				if (techHPRate != 0)
				{
					enemyTech.Delta(new TechItem(TechTarget.All, AbilityType.hpScale, techHPRate));
				}
				return new TechSegment[] { tempEnemyTechSegment };
			}
			return null;

		}

		/// <summary>
		/// 获得主城里面的科技加成Segment，然后用科技计算战斗力
		/// </summary>
		/// <returns></returns>
		public TechSegment[] GetMyTechSegments()
		{
			TechSegment techSegment = null;
			TechInfo myTech = new TechInfo();
			DataSysBuildings building = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
			foreach (PBViewBuilding viewBuilding in building.Buildings)
			{
				PBBuildingConf buildingConf = App.CurGame.ConfigManager.GetBuildingConf(viewBuilding.type);
				if (null != buildingConf && buildingConf.decoBattleConfs.Count > viewBuilding.level)
				{
					PBBuildingDecoBattleConf decoConf = buildingConf.decoBattleConfs[viewBuilding.level];
					for (int i = 0; i < decoConf.abilities.Count; i++)
					{
						if (decoConf.abilityValues[i] != 0)
						{
							myTech.Delta(TechTarget.Hero, (AbilityType)Enum.Parse(typeof(AbilityType), decoConf.abilities[i].ToString()), decoConf.abilityValues[i]);
						}
					}
				}
			}

			techSegment = new TechSegment(myTech);
                
			return new TechSegment[] { techSegment };
		}

		/// <summary>
		/// Builds an army from the player's placed dummies, heroes from their view data and
		/// soldiers at their product level, and returns its power truncated to int.
		/// </summary>
		public int GetMyCurrentFightCap()
		{
			DataSysWarrior ds = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
			DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

			ArmyInfo dataInfo = new ArmyInfo(user.MainUser.wallHp, null, ds.GetAllOnFightHeroGid());
			dataInfo.techSegments = GetMyTechSegments();

			List<LogicObj> all = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.DUMMY);
			foreach (LogicObj lo in all)
			{
				CharacterDataComp comp = lo.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
				if (null != comp && comp.IsMyCharacter)
				{
					PBViewHero info = ds.GetHero(comp.index.uId);
					if (info != null)
					{
						WarriorInfo hero = DataSysBattleList.CreateHeroInfoByViewData(info, comp.rect.x,
						                                                              comp.rect.y);
						dataInfo.AddWarrior(hero);
					}
					else
					{
						dataInfo.AddWarrior(WarriorInfo.Create(comp.index.gId, ds.GetSoldierProductLevel(comp.index.gId), 0,
						                                       comp.rect.x, comp.rect.y));
					}
				}
			}

			return (int)PowerRankManager.Instance.Compute(dataInfo);
		}

		/// <summary>
		/// Set up variables for starting a normal battle
		/// </summary>
		public void StartInstanceFight(PlaybackData p, int leftSideWallHp)
		{
            rightArmy = new ArmyInfo();
            rightArmy.Initiate(PlaybackElem.ToIntsInts(p.rightArmyData.ToArray()), p.versionId);

			if (leftSideWallHp != -1)
			{
				rightArmy.SetWallHp(leftSideWallHp);
			}

			DataSysWarrior dsWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
			DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

			leftArmy = new ArmyInfo();
            leftArmy.Initiate(PlaybackElem.ToIntsInts(p.leftArmyData.ToArray()), p.versionId);
			leftArmy.SetWallHp(user.MainUser.wallHp);
			leftArmy.levelSpells = dsWarrior.GetAllOnFightHeroGid();
			leftArmy.techSegments = GetMyTechSegments();

			int[] richangFlag = null;
			switch (battleType)
			{
				case EBattleType.eInstance:
					rightArmy.techSegments = GetCurrInstanceEnemySegments();

					PBInstanceConf pbInstanceConf = App.CurGame.ConfigManager.GetInstancePBConf(DataSysPlayBackData.instanceIdInUsing);
					// The special effect id and level form one spell pair for own heroes, only for
					// a non-zero id while isFirstTimePassTutorial is set.
					if (pbInstanceConf.specialEffectId != 0 && isFirstTimePassTutorial)
					{
						richangFlag = new int[] { pbInstanceConf.specialEffectId, pbInstanceConf.specialEffectLevel };
					}
					break;
				case EBattleType.eRaidInstance:
					rightArmy.techSegments = GetCurrRaidInstanceEnemySegments();
					break;
				case EBattleType.eEliteInstance:
					rightArmy.techSegments = GetCurrEliteInstanceEnemySegments();
					break;
				case EBattleType.eCrusade:
					CrusadeFrame.RebuildCrusadeInvolvedHeroData();
					break;
			}

			// These lists are rebuilt for this fight; the crusade request sends
			// involvedHeroAttributeChangeRecords_ after the fight.
			DataSysPlayBackData.involvedHeroAttributeChangeRecords_.Clear();
			BattleResultFrame.m_ShareInstances.Clear();
			DataSysPlayBackData.FriendIds.Clear();
			DataSysPlayBackData.FriendHeros.Clear();
			List<LogicObj> lres = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.DUMMY);
			foreach (LogicObj t in lres)
			{
				#region 设定战斗过程的策划需求动画状态，只播放已经做好的简单形式

				Animation tempAni = t.GameObj.animation;
				tempAni["walk"].wrapMode = WrapMode.Loop;
				tempAni.Play("walk");

				#endregion

				CharacterDataComp icomp = t.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
				if (null != icomp && icomp.IsMyCharacter)
				{
					#region 突围活动特殊逻辑

					// A crusade friend hero is built from the friend's hero data rather than the
					// player's; the friend must be in friendHeros, since an index of -1 from
					// FindIndex would fail.
					if (battleType == EBattleType.eCrusade &&
					BattleMainFrame.friendHeroUserIdStockDic.ContainsKey(icomp.index.uId) &&
					BattleMainFrame.myHeroUserIdStockDic[icomp.index.uId] == icomp.index.gId)
					{
						PBViewCrusade crusadeInfo = user.MainUser.crusade;
						int selIndex = crusadeInfo.friendHeros.FindIndex(where => { return where.user.id == icomp.index.uId; });
                        var selFriendHero = crusadeInfo.friendHeros[selIndex];

						int[][] heroinfo = PlaybackElem.ToIntsInts(selFriendHero.heroinfo.ToArray());

						int dummy2 = 0;
						HeroInfo h1 = WarriorInfo.Create(heroinfo, ref dummy2, 1) as HeroInfo;
						h1.x = icomp.rect.x;
						h1.y = icomp.rect.y;
                        // A status of 1 carries the friend hero's saved hp and energy into the
                        // fight.
                        if (selFriendHero.status == 1)
						{
                            h1.life = selFriendHero.hp;
                            h1.reserved = selFriendHero.energy;
						}

						AddCrusadeBuff(icomp, h1, user);
						leftArmy.AddWarrior(h1);
						DataSysPlayBackData.FriendIds.Add(icomp.index.uId);
						DataSysPlayBackData.FriendHeros.Add(icomp.index.gId);
						continue;
					}

					#endregion

					PBViewHero vhInfo = dsWarrior.GetHero(icomp.index.uId);
					if (vhInfo != null)
					{
						// Four values per hero, user id, gid, x and y, so the list length is four
						// times the number of own heroes.
						DataSysPlayBackData.involvedHeroAttributeChangeRecords_.Add(icomp.index.uId);
						DataSysPlayBackData.involvedHeroAttributeChangeRecords_.Add((long)icomp.index.gId);
						DataSysPlayBackData.involvedHeroAttributeChangeRecords_.Add((long)icomp.rect.x);
						DataSysPlayBackData.involvedHeroAttributeChangeRecords_.Add((long)icomp.rect.y);
						HeroInfo hero = DataSysBattleList.CreateHeroInfoByViewData(vhInfo, icomp.rect.x,
                                                                                   icomp.rect.y);

                        switch (battleType)
                        {
                            case EBattleType.eInstance:
                                if (richangFlag != null)
                                {
                                    AddBuff(hero, richangFlag);
                                }
                                break;
                            case EBattleType.eCrusade:
                                AddCrusadeBuff(icomp, hero, user);
                                break;
                        }

						leftArmy.AddWarrior(hero);

						BattleResultFrame.m_ShareInstances.Add(icomp.index.uId);
					}
					else
					{
						leftArmy.AddWarrior(WarriorInfo.Create(icomp.index.gId, dsWarrior.GetSoldierProductLevel(icomp.index.gId), 0, icomp.rect.x, icomp.rect.y));
					}
				}
			}


			if (null != leftArmy && null != rightArmy)
			{
				// Moves to the fight view, choosing at random between a direct move and the
				// opening clip first.
				CameraMoveTo(EBattleCameraMoveType.eNormal, true, UnityEngine.Random.Range(0, 2) == 0);

				BattleMainFrame battleInfoFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
				battleInfoFrame.CallWapperFunction("EnableAllUI", false);

			}
		}

		/// <summary>
		/// 对战友的兵卡装载突围活动buff，由人来手动加入战斗数据中
		/// </summary>
		/// <param name="icomp"></param>
		/// <param name="hero"></param>
		/// <param name="user"></param>
		private static void AddCrusadeBuff(CharacterDataComp icomp, HeroInfo hero, DataSysUser user)
		{
			PBViewCrusade.PBHero crusadeHero = CrusadeFrame.GetInCrusadeHero(icomp.index.gId);
			if (crusadeHero != null)
			{
				hero.life = (int)crusadeHero.hpRate;
				hero.reserved = (int)crusadeHero.energyRate;
			}

			PBViewCrusade crusadeInfo = user.MainUser.crusade;
			
			List<int> buffList = new List<int>();
			for (int i = 0; i < crusadeInfo.bonuses.Count; i += 2)
			{
				var bonus = App.CurGame.ConfigManager.GetCrusadeBonusConf(crusadeInfo.bonuses[i]);
				buffList.Add(bonus.spellId);
				buffList.Add(bonus.spellLevel);
			}
			AddBuff(hero, buffList.ToArray());
		}

		/// <summary>
		/// Appends the new id/level pairs after the hero's existing spells.
		/// </summary>
		private static void AddBuff(HeroInfo dataInfo, int[] newBuff)
		{
			List<int> spellList = new List<int>();
			spellList.AddRange(dataInfo.Spells);
			spellList.AddRange(newBuff);

			dataInfo.Spells = spellList.ToArray();
		}

		#endregion

		#region 其它功能代码

		/// <summary>
		/// Caches only the playback's armies, resetting progress so the new target starts from
		/// zero.
		/// </summary>
		public void CachePlayBackAsset(PlaybackData playBackData)
		{
			isNeedCacheAssetForPlayBack = true;
			isFinishCacheAsset = false;
			currentCachedWarriorCount = 0;
			HashSet<PBWarriorConf> warriorConfs = new HashSet<PBWarriorConf>();
			CacheArmy(playBackData, warriorConfs);

			CreateCacher(warriorConfs);
		}

		private void CreateCacher(HashSet<PBWarriorConf> warriorConfs)
		{
			// Three asset events per distinct config are expected; 4 configs need 12 events for
			// full progress.
			cachedWarriorCount = warriorConfs.Count * 3;
			//for characters
			foreach (PBWarriorConf wc in warriorConfs)
			{
				new CharacterCacher(wc.model, wc.texture);
			}

			Prewarm();
		}

		/// <summary>
		/// Usable soldiers, active heroes, crusade friends and the stored playback's armies are
		/// collected; with nothing to load the screen or movie opens at once instead of waiting for
		/// events.
		/// </summary>
		public void CacheCharacterAsset()
		{
			isNeedCacheAssetForPlayBack = false;
			isFinishCacheAsset = false;
			currentCachedWarriorCount = 0;
			HashSet<PBWarriorConf> warriorConfs = new HashSet<PBWarriorConf>();

			CacheAvailableWarriors(warriorConfs);

			PlaybackData playBackData = DataSysPlayBackData.GetPlayback(battleType);
			if (playBackData != null)
			{
				isNeedCacheAssetForPlayBack = true;
				CacheArmy(playBackData, warriorConfs);
			}

			if (warriorConfs.Count == 0)
			{
				cachedWarriorCount = 0;
                App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOADING_FRAME, false);
				if (!needShowCGSwitching)
				{
					App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);
				}
				else
				{
					LaunchStartMovie();
				}

			}
			else
			{
				CreateCacher(warriorConfs);
			}
		}

		/// <summary>
		/// Usable soldiers are added at base level, heroes only with heroState 1, and crusade
		/// friend heroes at star 0; a config already in the set is not added twice.
		/// </summary>
		private static void CacheAvailableWarriors(HashSet<PBWarriorConf> warriorConfs)
		{
			List<int> chs = DataSysCharacter.GetAllCanBeUsedCharacters();
			foreach (int ch in chs)
			{
				warriorConfs.Add(App.CurGame.ConfigManager.GetWarriorConf(ch, 0));
			}

			DataSysWarrior dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
			Dictionary<long, PBViewHero> heroDic = dataSysWarrior.GetHeroDic();
			foreach (PBViewHero heroInfo in heroDic.Values)
			{
				if (heroInfo.heroState == 1)
				{
					warriorConfs.Add(App.CurGame.ConfigManager.GetHeroConf(heroInfo.gid, heroInfo.star));
				}
			}

			if (battleType == EBattleType.eCrusade)
			{
				DataSysUser user = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
				PBViewCrusade crusadeInfo = user.MainUser.crusade;

				foreach (var friendHero in crusadeInfo.friendHeros)
				{
					warriorConfs.Add(App.CurGame.ConfigManager.GetHeroConf(friendHero.heroGid, 0));
				}
			}
		}

		private static void CacheArmy(PlaybackData playBackData, HashSet<PBWarriorConf> warriorConfs)
		{
			CacheArmy(playBackData, true, warriorConfs);
			CacheArmy(playBackData, false, warriorConfs);
		}

		private static void CacheArmy(PlaybackData playBackData, bool right, HashSet<PBWarriorConf> warriorConfs)
		{
			List<int> armyData;
			if (right)
			{
				armyData = playBackData.rightArmyData;
			}
			else
			{
				armyData = playBackData.leftArmyData;
			}

			CacheArmy(armyData, playBackData.configVersionId, warriorConfs);
		}

		/// <summary>
		/// 设置一方的战斗战士，这些战士会即将上战场,不包括召唤的战士
		/// </summary>
		private static void CacheArmy(List<int> a1, int vid, HashSet<PBWarriorConf> warriorConfs)
		{
			if (a1.Count > 0)
			{
                ArmyInfo army = new ArmyInfo();
                army.Initiate(PlaybackElem.ToIntsInts(a1.ToArray()), vid);
                foreach (WarriorInfo i in army.warriorInfos)
                {
                    if (i.Config.isWall)
                        continue;
                    PBWarriorConf warriorConf;
                    if (i.Config.isHero)
                    {
                        warriorConf = App.CurGame.ConfigManager.GetHeroConf(i.BaseType, i.Config.upgrade);
                    }
                    else
                    {
                        warriorConf = App.CurGame.ConfigManager.GetWarriorConf(i.BaseType, 0);
                    }
                    warriorConfs.Add(warriorConf);
                }
            }
		}

		/// <summary>
		/// Null when there is no playback, so BattlePrewarm then gets no army for that side.
		/// </summary>
		private static ArmyInfo FetchArmyInfo(PlaybackData pb, bool isLeft)
		{
			if (pb == null)
			{
				return null;
			}

			ArmyInfo a = new ArmyInfo();
			if (isLeft)
			{
                a.Initiate(PlaybackElem.ToIntsInts(pb.leftArmyData.ToArray()), pb.versionId);
			}
			else
			{
                a.Initiate(PlaybackElem.ToIntsInts(pb.rightArmyData.ToArray()), pb.versionId);
			}

			return a;
		}

		private void Prewarm()
		{
			ArmyInfo mLeft = null;
			ArmyInfo mRight = null;
			PlaybackData pb = DataSysPlayBackData.GetPlayback(battleType);
			if (pb != null)
			{
				mLeft = FetchArmyInfo(pb, true);
				mRight = FetchArmyInfo(pb, false);
			}

			BattlePrewarm.Prewarm(mLeft, mRight);
		}

		/// <summary>
		/// Each event advances progress, e.g. 6 of 12 shows 0.5; at the target the loading frame
		/// closes and the battle launches, after which later events return early.
		/// </summary>
		public void CacheOneAsset(GameEvent.Event e)
		{
			if (isFinishCacheAsset)
			{
				return;
			}
			currentCachedWarriorCount++;

			if (loadingFrame != null && loadingFrame.isActived)
			{
				loadingFrame.CallWapperFunction("SetProgress", (float)currentCachedWarriorCount / (float)cachedWarriorCount);
			}
			if (currentCachedWarriorCount < cachedWarriorCount)
			{
				return;
			}

            App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.LOADING_FRAME, false);

			// With a stored playback each type starts differently: arena and loot place both
			// armies and go straight to the fight view with the UI disabled, instances may play a
			// CG first, reports start playing, and elite opens its info frame.
			if (isNeedCacheAssetForPlayBack)
				{
					PlaybackData pb = DataSysPlayBackData.GetPlayback(battleType);
					switch (battleType)
					{
						case Battle3DState.EBattleType.eArena:
						case Battle3DState.EBattleType.eLoot:
							PutOnInstancePlayBackWarriors(pb);
							CameraMoveTo(EBattleCameraMoveType.eNormal, true, true);
							BattleMainFrame battleInfoFrame = App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
							battleInfoFrame.CallWapperFunction("EnableAllUI", false);
							break;
						case Battle3DState.EBattleType.eInstance:
							if (HasInstanceCg())
							{
								// The CG path resets the doors and shows the CG with its mask; its
								// finish callback turns the camera back on, builds the board and
								// launches.
								ResetDoors();
								
								//CG播放结束，实例化背景和摄像机
								GameObject cgObj = GameObject.Instantiate(App.Resource.LoadRes("InstanceCg/1-1/CG"),
								                                          Vector3.zero, Quaternion.identity) as GameObject;
								GameObject cgMaskObj = GameObject.Instantiate(App.Resource.LoadRes("InstanceCg/CgMask"),
								                                              Vector3.zero, Quaternion.identity) as GameObject;
								InstanceCgController cgTemp = cgObj.GetComponent<InstanceCgController>();
								cgTemp.mask = cgMaskObj.GetComponent<UIPanel>();
								cgTemp.OnFinshed = delegate
								{
									isInstanceCg = false;
									cameraObject.SetActive(true);
									CreateBattleSceneObjects();
									Launch(pb);
								};
							}
							else
							{
								Launch(pb);
								
							}
							break;
						case Battle3DState.EBattleType.eBattleReport:
							DestroyGameBoard();
							PlayPlayBack(pb, BattleResultFrame.m_Sharable);
							App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);
							break;
						case Battle3DState.EBattleType.eEliteInstance:
							Launch(pb);
							App.CurGame.GUIFrameMgr.Active(GUIFrameID.ELITE_INSTANCE_INFO_FRAME);
							break;
						default:
							Launch(pb);
							break;
					}
				}
				else
				{
					// Without a playback only the screen or start movie opens, and arena and loot
					// load saved formation 0.
					if (!needShowCGSwitching)
					{
						App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);
					}
					else
					{
						LaunchStartMovie();
					}

					switch (battleType)
					{
						case Battle3DState.EBattleType.eArena:
						case Battle3DState.EBattleType.eLoot:
							LoadFormation(0);
							break;
					}
				}


				// The switching screen closes only after the launch above has run.
				SwitchingState.CloseSwitchingManually();
			IsCachingAssetDone = true;
			isFinishCacheAsset = true;



		}

		/// <summary>
		/// True only while the instance in use has rank 0 and equals the one id checked here.
		/// </summary>
		public bool HasInstanceCg()
		{
			DataSysAdventure dataSysAdventure = (DataSysAdventure)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Adventure);
			return dataSysAdventure.GetLevelRank(DataSysPlayBackData.instanceIdInUsing) == 0 && DataSysPlayBackData.instanceIdInUsing == 89000001;
		}

		/// <summary>
		/// A non-real fight: OnFinish takes the replay branch and Update goes idle at the half-way
		/// point of eResult.
		/// </summary>
		public void PlayPlayBack(PlaybackData playBackData, bool isReport = false)
		{
			App.CurGame.LogicSceneMgr.Clear();
			ResetDoors();

			isRealFight = false;

			Playback playBack = PlaybackUtils.Decode(playBackData);
			PrepareReplay(playBack, isReport);

			needSetFullHpReportFinish = true;
			StartFight();
			// The battle screen, closed by the result, shows the playback and at its end the
			// playback's quit and replay buttons.
			App.CurGame.GUIFrameMgr.Active(GUIFrameID.BATTLE_MAIN_FRAME);

			App.Sound.PlayBkMusic(MusicResources.fight);
		}

		/// <summary>
		/// Snaps the camera to (0, 7.3, -7.3) looking at the origin and restores placement mode.
		/// </summary>
		private void ResetCamera()
		{
			GameObject cameraObject = GameObject.Find("Main Camera");
			App.CurGame.LogicSceneMgr.GameCamera.camera = cameraObject.GetComponent<UnityEngine.Camera>();
			cameraObject.transform.position = new Vector3(0, 7.3f, -7.3f);
			cameraObject.transform.LookAt(Vector3.zero);

			OperationMgr opMgr = new EmbattleOperation();
			App.CurGame.LogicSceneMgr.SetOpMgr(opMgr);
		}

		private void SavePlayBack()
		{
		}

		/// <summary>
		/// 根据回放重现加载武将
		/// </summary>
		/// <param name="playBackData"></param>
		public void PutOnInstancePlayBackWarriors(PlaybackData playBackData)
		{
			CreateArmy(playBackData.leftArmyData, playBackData.versionId, true);
			CreateArmy(playBackData.rightArmyData, playBackData.versionId, false);
		}

        private void CreateArmy(List<int> dataArray, int versionId, bool isLeft)
        {
            if (dataArray.Count > 0)
            {
                ArmyInfo army = new ArmyInfo();
                army.Initiate(PlaybackElem.ToIntsInts(dataArray.ToArray()), versionId);
                foreach (WarriorInfo i in army.warriorInfos)
                {
                    if (i.Config.isWall)
                    {
                        army.SetWallHp(i.life);
                        continue;
                    }
                    CreateTempWarrior(i, isLeft);
                }
            }
        }

		/// <summary>
		/// 在战场上有自己的兵卡
		/// </summary>
		/// <returns></returns>
		public bool HaveMyWarriorInBattleField()
		{
			// Every object of type 302 must carry a Combat component, since it is read without a
			// null check.
			return null != App.CurGame.LogicSceneMgr.FindLogicObj(302, delegate(LogicObj a)
			{
				CharacterDataComp characterDataComp = a.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
				return characterDataComp.IsMyCharacter;
			});
		}

		/// <summary>
		/// 自动布阵
		/// </summary>
		public void AutoFormation()
		{
			// Runs only while placement mode is active.
			if (App.CurGame.LogicSceneMgr.OperationMgr is EmbattleOperation)
			{
				EmbattleOperation bfOp = App.CurGame.LogicSceneMgr.OperationMgr as EmbattleOperation;
				bfOp.AutoFormation();
			}
		}

		#endregion

		#region Enum Value

		/// <summary>
		/// Update's flow: eNull, ePrepareBattle, eRunToPosition, eFighting, eResult, then eIdle or
		/// eShowUpgradeFrame, which ends in eIdle.
		/// </summary>
		public enum EBattleState
		{
			eNull = 0,	//begin state
			ePreparePVE	= 1,
			ePrepareBattle = 2,
			eRunToPosition = 3,
			eFighting = 4,	//start battle state
			eResult = 5,	//end battle state
			eIdle = 6,	//final end battle state,show ui
			eShowUpgradeFrame = 7	//after eIdle
		}

		public enum EBattleCameraMoveType
		{
			eNormal = 0,
			eViewEnemy = 1,
			eViewMyArmy = 2,
			eViewSwith = 3,
		}

		/// <summary>
		/// eNormal and eEmbattle have no cases in the scene lookups, so they get the default scene
		/// and colour 0.
		/// </summary>
		public enum EBattleType
		{
			eNormal = 0,
			eEmbattle = 1,
			eArena = 2,
			eInstance = 3,
			eExpand = 4,
			eLoot = 5,
			eBattleReport = 6,
			eRaidInstance=7,
			eCrusade=8,
			eEliteInstance=9,
		}

		#endregion
	}
}
