/*
 * Runs the formation screen, where the player arranges units on the battle grid before a fight.
 * CaptureInputAction receives touch actions. A drag or long press on an occupied cell lifts that
 * unit off the board, and each later drag event calls UpdateDataByWorldPosition in preview mode 3.
 * The drag exit, or a click when TestData_hero is false, calls it again in mode 4, which places
 * units for real through PutWarriorOnGrid. The selection lives in
 * DataSysCharacter.selectedCharacterIDs, and _isExchanged records whether it was lifted from the
 * board, which decides whether BattleMainFrame stock is used or handed back. AutoFormation
 * separately ranks heroes by VALRORIO fight power and fills the first empty cells with melee
 * heroes, then ranged heroes, melee warriors and ranged warriors.
 */
using System;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;
using com.zenmera.highlordserver.proto.view;
using VALRORIO;
using VALRORIO.Data;
using VALRORIO.Highlord;
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;

using LittleEmpire2.GameLogic.UI;
using UnityEngine;




namespace LittleEmpire2.GameLogic.Operation
{
    /// <summary>
    /// Input handler and placement logic for one formation session. The constructor registers it
    /// with App.Input, so Release must be called to stop it from receiving actions.
    /// </summary>
    class EmbattleOperation : OperationMgr
    {
		#region 

        /// <summary>
        /// Chooses what a click does. While true, a click only opens enemy unit tips. While false,
        /// a click places the current selection the same way a drag exit does.
        /// </summary>
        static public bool TestData_hero = true;

        /// <summary>
        /// The camera shows the enemy's side of the board instead of the player's.
        /// </summary>
        public static bool isViewEnemy_;

        // While set, the battle screen hides its confirm button.
        public static bool ms_isNewbieEmbattlePhase;


		#endregion
		
		
		
        /// <summary>
        /// Set when a drag starts on a cell that holds no unit. While set, later drag and press
        /// events skip unit selection for the rest of the gesture; ONE_POINT_DRAG_EXIT clears it.
        /// </summary>
        private bool _rectContainOtherWarrior = false;

		/// <summary>
		/// Model that follows the finger during a single-unit drag. In the normal placement branch
		/// it is handed to PutWarriorOnGrid as the unit's model. In the row and column fills it is
		/// destroyed once placement runs.
		/// </summary>
		private GameObject _modalGo;          
        private DataSysBattleGrid _dataSysBattleGrid;

		private DataSysWarrior dataSysWarrior;


		/// <summary>
		/// True while the current selection was lifted from the board rather than coming in as an
		/// existing selection. A lifted unit was never handed back to BattleMainFrame, so placing
		/// it again must not call UseOneWarrior a second time, and dropping it nowhere must call
		/// BackOneWarrior.
		/// </summary>
		private bool _isExchanged = false;
		/// <summary>
		/// Preview copies for row and column fills. Key 0 is the template that MakeSureResPrepared
		/// loads. Other keys are clones of it, indexed by slot number in the fill loop.
		/// </summary>
		private Dictionary<int, GameObject> _groupModel = new Dictionary<int, GameObject>();

		/// <summary>
		/// Rect the lifted unit occupied before it was picked up. When the drop target exactly
		/// matches another own unit, that unit is moved here, so the two swap places.
		/// </summary>
		private GridRect _tempWarriorRect;
		/// <summary>
		/// Hero count used only by AutoFormation and its Put*Hero helpers. It starts at
		/// BattleMainFrame.CurrentHeroInBattleCount() and rises with each auto-placed hero.
		/// </summary>
		private int _heroesInBattleCount;

		
		/// <summary>
		/// Hero ids for AutoFormation, already sorted by descending fight power and split by
		/// attackRange (1 or less counts as short).
		/// </summary>
		private Queue<long> _shortDistanceShouldBePutHeroes = new Queue<long>();
		private Queue<long> _longDistanceShouldBePutHeroes = new Queue<long>();

		/// <summary>
		/// Warrior gids for AutoFormation, split by attackRange in the same way. A gid stays queued
		/// until its stock runs out.
		/// </summary>
		private Queue<int> _shortDistanceShouldBePutWarriors = new Queue<int>();
		private Queue<int> _longDistanceShouldBePutWarriors = new Queue<int>();

		
		/// <summary>
		/// Starts as a one-slot array holding null. CreateAllVALRORIOHeroInfos replaces it before
		/// GetFightPower or GetFriends read it.
		/// </summary>
		Warrior[] allHeroInfos = new Warrior[1];
		
        /// <summary>
        /// Registers the input listener at priority INPUT_OP with CaptureInputAction as its
        /// left-input callback, then caches the data systems. App.CurGame must already have its
        /// data systems when this runs.
        /// </summary>
        public	EmbattleOperation()
        {
            mInputActionListener =new InputActionListener();
            mInputActionListener.isEnabled = true;
            mInputActionListener.LeftInputAction = CaptureInputAction;
            mInputActionListener.value = InputActionPrior.INPUT_OP;
            App.Input.RegisterListener(mInputActionListener);
            InitBattleGridGameObjectReference();
        }


        /// <summary>
        /// Caches the grid and warrior data systems. Most methods here read these two fields
        /// without a null check.
        /// </summary>
        public void InitBattleGridGameObjectReference()
        {
            _dataSysBattleGrid = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleGrid) as DataSysBattleGrid;
            dataSysWarrior = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Warrior) as DataSysWarrior;
         }

        /// <summary>
        /// Unregisters the listener added in the constructor. It does not clear models or
        /// selection; ClearTempData does that.
        /// </summary>
        public override void Release()
        {
            App.Input.UnRegisterListener(mInputActionListener);
        }

        /// <summary>
        /// Dispatches touch actions. Drag and press either lift a unit or update the preview, the
        /// drag exit commits placement and resets state, and a click either shows enemy tips or
        /// commits a placement, depending on TestData_hero.
        /// </summary>
        protected override void CaptureInputAction(InputAction action)
        {
            switch (action.ActionID)
            {
                case InputActionID.ONE_POINT_DRAG:                                       //拖拽
		
                    IA_OnePointDrag inputAction = action as IA_OnePointDrag;
                    
                    // A gesture that began on an empty cell stays a scene drag until it ends, even
                    // if the finger later passes over a unit.
                    if (_rectContainOtherWarrior)//如果这个点第一时间就选中了对象，那么关闭镜头拖拽
                    {
                        DragScene(inputAction.Position);
                        return;
                    }

                    //只有空的时候才做这件事情
                    if (DataSysCharacter.selectedCharacterIDs.HaveNoData() )//1，选中
                    {
                        // With nothing selected, the unit under the finger becomes the selection.
                        // GetActorByScreenPosition returns the occupant of the grid cell under
                        // that point, or null.
                        LogicObj logicObj = GetActorByScreenPosition(inputAction.Position);
						
                        if (null != logicObj)//如果拖拽第一时间选中对象
                        {
                            CharacterDataComp characterDataComp = logicObj.GetComp(LogicObjCompID.Combat) as CharacterDataComp;

                            // The original rect must be saved before the logic object is
                            // destroyed, because TryToExchangeWarriorInRectSuccess later moves a
                            // swapped unit into it.
                            this._tempWarriorRect = characterDataComp.rect;//1.2记录下来那个格子的坐标
                            characterDataComp.SetGridsActive(false);
                            DataSysCharacter.selectedCharacterIDs = characterDataComp.index;

                            // The board object is destroyed and its cells freed by
                            // SetGridsActive(false). From here on, the unit exists only as the
                            // selection and the preview model that mode 3 loads.
                            App.CurGame.LogicSceneMgr.DestroyLogicObj(logicObj.ID);
                            UpdateCurrentInputAction(inputAction.Position, 3);

                            // Marks the selection as lifted from the board. PutWarriorOnGrid and
                            // the unplaced branch of UpdateDataByWorldPosition read this flag.
                            _isExchanged = true;          //3，改变状态

                            InputMgr.EnableDragCamera = true;     //4，选中释放镜头拖拽
                            _rectContainOtherWarrior = false;               // 选中逻辑优先级高于拖拽
                        }
                        else
                        {
                            // Nothing under the finger, so the lock is set and the rest of this
                            // gesture skips unit selection.
                            _rectContainOtherWarrior = true;
                            DragScene(inputAction.Position);                          //1.3和拖拽同样处理

                            //2选中啥都没有
                        }
                    }
                    else                                                        //等待从where匹配中来
                    {


                        // A selection already exists, so the preview is redrawn at the new finger
                        // position. The grid marks are cleared first so the previous frame's
                        // highlight does not remain.
                        _dataSysBattleGrid.ClearGridMark();
                        UpdateCurrentInputAction(inputAction.Position, 3);

                        InputMgr.EnableDragCamera = true;    //4操作中禁止对单位组进行拖拽
                        //--------------------------------打断技能回复出生效果
                        StopWarriorSelectedByClick();
                    }
                    break;

                // Long press follows the same lifting path as a drag, but it also clears grid
                // marks when lifting. It does nothing when the cell under the finger is empty.
                case InputActionID.ONE_POINT_PRESS:                  //长按
                  IA_OnePointPress oneTouchListenner = action as IA_OnePointPress;
					
					// A press during a gesture that started on an empty cell is ignored.
					if( _rectContainOtherWarrior )
						break;
					
                    if (DataSysCharacter.selectedCharacterIDs.HaveNoData())//1，选中
                    {
                        LogicObj logicObj = GetActorByScreenPosition(oneTouchListenner.Position);
                        
                        if (null != logicObj)
                        {
                            CharacterDataComp characterDataComp = logicObj.GetComp(LogicObjCompID.Combat) as CharacterDataComp;

                            this._tempWarriorRect = characterDataComp.rect;//1.2记录下来那个格子的坐标
                            characterDataComp.SetGridsActive(false);
                            DataSysCharacter.selectedCharacterIDs = characterDataComp.index;

                            App.CurGame.LogicSceneMgr.DestroyLogicObj(logicObj.ID);
                            _dataSysBattleGrid.ClearGridMark();
                            UpdateCurrentInputAction(oneTouchListenner.Position, 3);

                            _isExchanged = true;                                        // 3，改变状态

                            InputMgr.EnableDragCamera = true;                  // 4，选中释放镜头拖拽
							_rectContainOtherWarrior = false;                                // 选中逻辑优先级高于拖拽
                        }
                    }
                    else                                                            //等待从where匹配中来
                    {
                        _dataSysBattleGrid.ClearGridMark();
                        UpdateCurrentInputAction(oneTouchListenner.Position, 3);

                        InputMgr.EnableDragCamera = true;     //3操作中禁止对单位组进行拖拽
                        //--------------------------------打断技能回复出生状态
                        StopWarriorSelectedByClick();
                    }
                    break;

                // Ends a gesture. The lock is always released, even when nothing was selected.
                case InputActionID.ONE_POINT_DRAG_EXIT:                                      //触摸拖拽结束

					_rectContainOtherWarrior = false;                                    // unlock 
					
					// 为null时说明并未选中，这里不处理
					if (DataSysCharacter.selectedCharacterIDs.HaveNoData())
						break;
					IA_OnePointDragExit endInputAction = action as IA_OnePointDragExit;
					// Mode 4 commits placement at the finger position, using the same screen
					// offset as the preview, so the unit lands where the preview showed it.
					UpdateCurrentInputAction(endInputAction.Position, 4);
					// Placement runs before the grids are refreshed and the selection is cleared,
					// because UpdateDataByWorldPosition and PutWarriorOnGrid read
					// selectedCharacterIDs.
					RefreshBattleGrids();
                    DataSysCharacter.selectedCharacterIDs.Clear();
                    _isExchanged = false;

                    // 拖拽放下
                    InputMgr.EnableDragCamera = false;
                    ClearModelRes();
                    break;
                case InputActionID.ONE_POINT_CLICK:                                       //点击
					
					IA_OnePointClick clickInputAction = action as IA_OnePointClick;
					
					
					// In this mode a click only opens the tips frame, and only when that frame is
					// not already open.
					if (TestData_hero)
					{
						if (!App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME))
						{
							TryShowEnemyInfo(clickInputAction.Position);
						}
					}
					else
					{
	                    if (DataSysCharacter.selectedCharacterIDs.HaveNoData())
	                    {
	                        StopWarriorSelectedByClick();
	                        break;
	                    }
	                    else
	                    {
	                        // Click placement uses the raw click point with no screen offset,
	                        // unlike the drag path, which lifts the point by
	                        // GetScreenInputOffsetY.
	                        PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(DataSysCharacter.selectedCharacterIDs.gId, 0);
	                        UpdateDataByWorldPosition(GetWarriorWorldPos(clickInputAction.Position, Vector2.zero), conf, 4);

	                        //这个判断是为了让滑动返回的时候不会误设为false
	                        if (_isExchanged)
	                        {
	                            _isExchanged = false;
	                        }
	                        else if (!BattleMainFrame.HaveThisWarrior(DataSysCharacter.selectedCharacterIDs))//成功放下了，就去除数量足够的限制
	                        {
	                            StopWarriorSelectedByClick();
	                        }

	                        InputMgr.EnableDragCamera = false;
	                        ClearModelRes();
	                        DataSysCharacter.selectedCharacterIDs.Clear();
	                        break;
	                    }
					}
                    break;
            }
        }

        /// <summary>
        /// Stops the alpha tweens on the battle main frame through its wrapper. The frame must be
        /// registered with GUIFrameMgr, because its result is used without a null check.
        /// </summary>
        private void StopWarriorSelectedByClick()
        {
            BattleMainFrame battleMainFrame = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
            battleMainFrame.CallWapperFunction("StopAllAlphaTween", null);
        }
        
        /// <summary>
        /// Only switches InputMgr.EnableDragCamera off; the position argument is not used.
        /// </summary>
        private void DragScene(Vector2 inputWorldPos)
        {
            InputMgr.EnableDragCamera = false;
            
        }

        /// <summary>
        ///添加模型位置与数据
        /// </summary>
        /// <param name="inputPos"></param>
        private void UpdateCurrentInputAction(Vector2 inputPos, int comeFromWhere)
        {

            // The warrior config for the selected gId, with 0 as the second argument, gives the
            // footprint width and height and the model used for both preview and placement.
            PBWarriorConf conf = App.CurGame.ConfigManager.GetWarriorConf(DataSysCharacter.selectedCharacterIDs.gId, 0);

            if (comeFromWhere == 3)//ONE_POINT_DRAG才会来这里
            {
	            // Preview scale is 1.3 when the selected hero has skill gid 40000223 in any of its
	            // four skill slots with a level other than -1, and 1.0 otherwise or when the
	            // selection is not a hero found by uId.
	            float scaleParam = 1.0f;
				PBViewHero viewHero = dataSysWarrior.GetHero(DataSysCharacter.selectedCharacterIDs.uId);
	            if (null != viewHero)
	            {
	            	if ((viewHero.skill1Gid == 40000223 && viewHero.skill1Level != -1)
	            	    || (viewHero.skill2Gid == 40000223 && viewHero.skill2Level != -1)
	            	    || (viewHero.skill3Gid == 40000223 && viewHero.skill3Level != -1)
	            	    || (viewHero.skill4Gid == 40000223 && viewHero.skill4Level != -1) )
	            	{
	            		scaleParam = 1.3f;
	            	}
	            }
	            // Preview models are loaded only in mode 3, so a mode 4 call relies on models
	            // prepared by earlier drag events; without them, placement loads the model itself.
	            MakeSureResPrepared(conf, scaleParam);
	            
                
            }
            // The screen point is lifted by the offset before projection onto the terrain, so the
            // footprint is computed for a point above the finger.
            UpdateDataByWorldPosition(GetWarriorWorldPos(inputPos, GetScreenInputOffsetY(conf)), conf, comeFromWhere);
            
        }
        /// <summary>
        /// 重置格子|WM
        /// </summary>
        private void RefreshBattleGrids()
        {
            // Resets every cell of the MAX_X_NUM by MAX_Y_NUM grid through BattleGridData.Refresh.
            for (int row = 0; row < DataSysBattleGrid.MAX_Y_NUM; row++)
            {
                for (int col = 0; col < DataSysBattleGrid.MAX_X_NUM; col++)
                {
                    BattleGridData bgd = _dataSysBattleGrid.GetGridData(col, row);
                    bgd.Refresh();
                }
            }
        }

        /// <summary>
        /// 拖拽过程中临时数据的更新和显示|WM
        /// </summary>
        /// <param name="focusCol">x轴格子坐标</param>
        /// <param name="focusRow">y轴格子坐标</param>
        /// <param name="conf">武将数据</param>
        private void ChangeGridCachedData(int focusCol, int focusRow, PBWarriorConf conf)
        {
            //空间本身就不够的话|WM 整个锚点移动中是否 不在 该单位类型能摆放的格子区域内
			bool not_enough = focusCol + 1 - conf.width < 0 || focusRow + conf.height > DataSysBattleGrid.MAX_Y_NUM;

            // Marks the footprint of a unit anchored at (focusCol, focusRow): rows focusRow to
            // focusRow + height - 1 and columns focusCol - width + 1 to focusCol. For example,
            // width 2, height 2 at (3, 1) covers columns 2 and 3, rows 1 and 2. With width 2 at
            // column 0 the leftmost column would be -1, so not_enough turns the footprint red.
            for (int row = 0; row < DataSysBattleGrid.MAX_Y_NUM; row++)
            {
                for (int col = 0; col < DataSysBattleGrid.MAX_X_NUM; col++)
                {
                    BattleGridData bgd = _dataSysBattleGrid.GetGridData(col, row);
                    if (bgd == null) continue;
                    // Cells locked by an earlier call are skipped. When a row or column fill calls
                    // this once per slot, later calls therefore do not refresh away the footprints
                    // marked by earlier ones.
                    if (bgd.isTargetLocked) continue;
					//不在这个格子范围内的格子全部参考原始数据
					if (row >= focusRow && row < focusRow + conf.height && col <= focusCol && col > focusCol - conf.width)
					{
						if (not_enough)       //如果是显示非法红色|WM
						{
							bgd.gamePiece.NotEnoughGrid();
						}
						else
						{
							bgd.gamePiece.InputEnter(bgd.isTargetPoint);
						}
						// The lock keeps this cell's highlight against later calls in the same
						// fill.
						bgd.isTargetLocked = true;
					}
					else
					{
						bgd.Refresh();
					}
                }
            }
        }




        /// <summary>
        /// 尝试找到完全匹配的战士，移过来
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        private bool TryToExchangeWarriorInRectSuccess(GridRect rect)
        {
            
            // Copied into a local so the delegate captures the rect value passed in.
            GridRect rectOut = rect;

            // Searches DUMMY logic objects for an own unit whose rect exactly matches the drop
            // rect. The result is compared through UnityEngine.Object, so Unity's null comparison
            // applies.
            return (UnityEngine.Object)App.CurGame.LogicSceneMgr.FindLogicObj(LogicObjTypeID.DUMMY, delegate(LogicObj l)
            {
                CharacterDataComp characterDataComp = l.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
                if (characterDataComp.IsMyCharacter && characterDataComp.rect.IsPerfectMatch(rectOut))
                {
                    // The matched unit takes the rect and centre position the lifted unit came
                    // from, completing the swap. Returning true stops the search at the first
                    // match.
                    characterDataComp.InitRect(_tempWarriorRect);
					l.GameObj.transform.position = GetWarriorCenterPosition( _tempWarriorRect.x, _tempWarriorRect.y, _tempWarriorRect.width, _tempWarriorRect.height);

                    return true;//自己人，到新的位置去下单
                }
                else
                {
                    return false;
                }
            }) != null;
        }

        /// <summary>
        /// 单位相互覆盖时，交换，和删除旧|WM
        /// </summary>
        /// <param name="overlapRect"></param>
        private void ModifylappedWarriorsByRectArea(GridRect overlapRect)
        {
            //真实数据的格子删除
            if (_isExchanged)
            {
                // A lifted unit dropped exactly onto another own unit of the same rect swaps with
                // it. Any other overlap, and every overlap for an existing selection, sends the
                // covered units back.
                if (!TryToExchangeWarriorInRectSuccess(overlapRect))//如果交换单位成功的话
                {
                    RemoveAllWarriorOverLappedThisRectArea(overlapRect);
                }
            }
            else
            {
                RemoveAllWarriorOverLappedThisRectArea(overlapRect);
            }
        }
        /// <summary>
        /// 交换单位失败时，删除旧单位|WM
        /// </summary>
        /// <param name="overlapRect"></param>
        private void RemoveAllWarriorOverLappedThisRectArea(GridRect overlapRect)
        {
            // Every own DUMMY unit for which ContainsRect(overlapRect) is true is returned to
            // BattleMainFrame stock through BackOneWarrior, its cells are freed and its logic
            // object is destroyed.
            List<LogicObj> logicObjs = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LogicObjTypeID.DUMMY);

            foreach (LogicObj logicObj in logicObjs)
            {
                {
                    CharacterDataComp characterDataComp = logicObj.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
                    if (characterDataComp.IsMyCharacter)
                    {

                        if (characterDataComp.ContainsRect(overlapRect))
                        {
                            // The unit is handed back before it is destroyed, so the panel count
                            // covers the unit the new one displaced.
                            BattleMainFrame.BackOneWarrior(characterDataComp.index);
                            characterDataComp.SetGridsActive(false);
                            App.CurGame.LogicSceneMgr.DestroyLogicObj(logicObj.ID);
                        }

                    }

                }
            }
        }

		
		#region test code auto put team

		
		/// <summary>
		/// Hero cap for AutoFormation. It comes from the user level's battleCount, or from an elite
		/// instance's HeroCount constraint.
		/// </summary>
		private int _maxHeroInBattle;
		
		
		
		/// 放置一个类型为Warrior的战士
		/// <summary>
		/// 
		/// </summary>
		/// <param name="firstCol"></param>
		/// <param name="firstRow"></param>
		/// <param name="warriorConf"></param>
		/// <param name="rawAssetWarrior"></param>
		/// <param name="scaleParam"></param>
		public void PutWarriorOnGrid(int firstCol, int firstRow, PBWarriorConf warriorConf, GameObject rawAssetWarrior, float scaleParam = 1.0f)
		{
			// Copied into a local for the load callback below.
			float scale = scaleParam;
            // The rect is anchored at (firstCol, firstRow) and extends width columns toward lower
            // indices and height rows toward higher indices, the same footprint that
            // ChangeGridCachedData marks.
            GridRect rect = new GridRect(firstCol, firstRow, warriorConf.width, warriorConf.height);

            //非法|WM 如果是非法区域则红色表示非法不放置
			if (!CanPutSelfWarrior(rect))
            {
                GameObject.Destroy(rawAssetWarrior);
                return;
            }

			// A selection that was not lifted from the board needs stock in BattleMainFrame;
			// without it, the supplied model is destroyed and nothing is placed.
			if (!_isExchanged && !BattleMainFrame.HaveThisWarrior(DataSysCharacter.selectedCharacterIDs))
            {
                if (!BattleMainFrame.HaveThisWarrior(DataSysCharacter.selectedCharacterIDs))
                {
                    GameObject.Destroy(rawAssetWarrior);
                }
                return;
            }

            // 超过人数则给alert
            // Checked before the overlapped units go back to the panel; a hero among them frees
            // its place for the new one.
            if (!_isExchanged && warriorConf.hero != null && BattleMainFrame.EnoughHerosInBattle()
                && null == App.CurGame.LogicSceneMgr.FindLogicObj(LogicObjTypeID.DUMMY, delegate(LogicObj l)
                {
                    CharacterDataComp overlapped = l.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
                    return overlapped.IsMyCharacter && overlapped.index.IsHeroData() && overlapped.ContainsRect(rect);
                }))
            {
                DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;

                // 判断当前状态  设置提示文字
                if (Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
                {
                    UICommon.ShowMessageBox(string.Format(App.Multilanguage.GetMutiText("hero_mebattle_max_hero_num_elite_instance"), App.CurGame.ConfigManager.GetUserLevelConf(dsUser.MainUser.level).battleCount));
                }
                else
                {
                    UICommon.ShowMessageBox(string.Format(App.Multilanguage.GetMutiText("hero_mebattle_max_hero_num"), App.CurGame.ConfigManager.GetUserLevelConf(dsUser.MainUser.level).battleCount));
                }
                  // When the hero cap stops placement, the dragged model is destroyed and the
                  // field is cleared, so ClearModelRes later finds nothing to reuse.
                  if (null != _modalGo)
                  {
                      GameObject tempGo = _modalGo;
                      GameObject.Destroy(tempGo);
                      _modalGo = null;
                  }
                  return;
            }

			// Overlapping units are swapped or sent back before the new unit is created, so its
			// cells are free when InitRect marks them.
			ModifylappedWarriorsByRectArea(rect);

            LogicObj logObj;
            // A ready model (the dragged _modalGo or a group copy) is wrapped directly. Otherwise
            // the model is loaded from config and set up in the load callback with the same scale,
            // rotation and random idle phase as the previews.
            if ((UnityEngine.Object)null != rawAssetWarrior)
            {
            	logObj =LogicObjFactory.CreateTempWarroir(SysUtil.GenId(), rawAssetWarrior, warriorConf.shadowX, warriorConf.shadowY, true);
            }
            else
            {
            	logObj = LogicObjFactory.CreateTempWarroir(SysUtil.GenId(), warriorConf.model, warriorConf.texture, warriorConf.shadowX, warriorConf.shadowY, warriorConf.effectDetailList, true);

            	logObj.AddOnLoaded( delegate (GameObject gameObj) {
					gameObj.transform.localScale *= scale;
					gameObj.transform.Rotate(Vector3.up, 90.0F);
					Animation ani = gameObj.animation;
					ani["idle"].wrapMode = WrapMode.Loop;
					ani["idle"].normalizedTime = UnityEngine.Random.Range(0.0F, 1.0F); // 随机一点播放
					ani.Play("idle");
				} );
            }

			// Centre position of the whole footprint, so a 2 by 2 unit stands between its four
			// cells.
			logObj.Pos = GetWarriorCenterPosition(firstCol, firstRow, warriorConf.width, warriorConf.height);
			
            CharacterDataComp characterDataComp = logObj.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
            characterDataComp.SetCharacterInfo(DataSysCharacter.selectedCharacterIDs, true, true);
            characterDataComp.InitRect(rect);

            // Only a unit that did not come off the board takes one from BattleMainFrame stock. A
            // lifted unit was never handed back, so it only clears the flag, and the next
            // placement in the same fill loop is then treated as a new unit.
            if (!_isExchanged)
            {
                BattleMainFrame.UseOneWarrior(DataSysCharacter.selectedCharacterIDs);
            }
            else
            {
                _isExchanged = false;            //退回去之后，再放下来，请置为false
            }

			
			// 新手进程
			if (App.CurGame.NewbieGuideManager.CurrentGuides != null 
			    && App.CurGame.NewbieGuideManager.CurrentGuideId == 1 
			    && BattleMainFrame.CurrentHeroInBattleCount() == 1 
			    && App.CurGame.NewbieGuideManager.CurrentStep==4)
			{
				App.CurGame.NewbieGuideManager.NextStep();
			}
			

            // Fight capacity is recomputed only when the battle main frame's root object exists.
            BattleMainFrame battleMainFrame = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
            if (null != battleMainFrame.rootObject)
            {
                battleMainFrame.rootObject.GetComponent<BattleMainFrameWapper>().CalculateMyFightCap();
            }
        }
		

		/// <summary>
		/// 将某个单位放到特定的位置
		/// </summary>
		/// <param name="rowIndex"></param>
		/// <param name="colIndex"></param>
		/// <param name="warriorConf"></param>
		public void AutoPutOneWarrior(int colIndex, int rowIndex, PBWarriorConf warriorConf, SelectCharacterIDs selectCharacterIDs, float scaleParam = 1.0f)
		{
			// A null config places nothing and uses no stock.
			if (null == warriorConf)
				return;
			float scale = scaleParam;
			GridRect rect = new GridRect(colIndex, rowIndex, warriorConf.width, warriorConf.height);
			// 放置一个warrior模型
			LogicObj logObj = LogicObjFactory.CreateTempWarroir(SysUtil.GenId(), warriorConf.model, warriorConf.texture, warriorConf.shadowX, warriorConf.shadowY, warriorConf.effectDetailList, true);
			// Scale, rotation, idle animation and final position are applied only once the model
			// has loaded. Character info and the rect are set in the same callback, whether or not
			// gameObj is null.
			logObj.AddOnLoaded( delegate (GameObject gameObj) {
				if (null != gameObj)
				{
					gameObj.transform.localScale *= scale;
					gameObj.transform.Rotate(Vector3.up, 90.0f);
					Animation ani = gameObj.animation;
					ani["idle"].wrapMode = WrapMode.Loop;
					ani["idle"].normalizedTime = UnityEngine.Random.Range(0.0F, 1.0F); // 随机一点播放
					ani.Play("idle");
					//reset position
					gameObj.transform.position = GetWarriorCenterPosition(colIndex, rowIndex, warriorConf.width, warriorConf.height);
				}
				CharacterDataComp characterDataComp = logObj.GetComp(LogicObjCompID.Combat) as CharacterDataComp;
				characterDataComp.SetCharacterInfo(selectCharacterIDs, true, true);
				characterDataComp.InitRect(rect);
			} );
			
			// Stock is used immediately, before the model load completes. PutShortDistanceWarrior
			// and PutLongDistanceWarrior check that count right after this call.
			BattleMainFrame.UseOneWarrior(selectCharacterIDs);
		}

        /// <summary>
        /// Reads single-digit indices from characters 0 and 2 of the object's name, so "3_5" gives
        /// column 3 and row 5. Names shorter than three characters or with non-digits there throw.
        /// </summary>
        private void ReadOutGridColAndRow(GameObject tipGameObj, out int colIndex, out int rowIndex)
        {
            colIndex = int.Parse((tipGameObj as UnityEngine.Object).name.Substring(0, 1));
            rowIndex = int.Parse((tipGameObj as UnityEngine.Object).name.Substring(2, 1));
        }
		/// <summary>
		/// 使用现成资源，包括图片黄资源|WM
		/// </summary>
		/// <param name="modelAssetName">模型路径</param>
		/// <param name="textureAssetName">贴图路径</param>
		/// <returns></returns>
        private GameObject LoadWarroirFromCachedAsset(string modelAssetName, string textureAssetName, List<PBSkillEffectDetailConf> effectDetailList)
		{
			// Copied into a local for the material callback below.
			string tmpTextureAssetName = textureAssetName;
			// Instantiates the cached model prefab and places it at the origin. The model asset
			// must already be cached, because the result of TryGetAsset is instantiated without a
			// check.
			string cachedResPath = string.Format("{0}.prefab", modelAssetName);
			GameObject sub = GameObject.Instantiate(App.Resource.TryGetAsset(cachedResPath)) as GameObject;
			sub.transform.position = new Vector3(0, 0, 0);

			// The animation prefab name drops everything from the last underscore: "abc_01" gives
			// "abc_ani.prefab". A model name with no underscore makes Substring throw.
			string aniPrefab = modelAssetName.Substring(0, modelAssetName.LastIndexOf("_")) + "_ani.prefab";
			CharacterLoader.CopyAnimation(sub, App.Resource.TryGetAsset(aniPrefab), null);
			
			if(tmpTextureAssetName.StartsWith("h_", StringComparison.OrdinalIgnoreCase))//资源的texture命名中，hero模型的texture开始于‘h_’
			{
				// 设置材质
				MaterialModifier.ModifySkinnedMeshMaterial(sub, delegate(Material mat) {
					mat.shader = Shader.Find("Mobile/Diffuse");
					mat.mainTexture = App.Resource.TryGetAsset(tmpTextureAssetName + ".png") as Texture;
				});
			}
			else
			{
				// Other models have the texture set on the shared material of their first
				// SkinnedMeshRenderer. Unity shares that material, so the change reaches every
				// renderer that uses it.
				SkinnedMeshRenderer smr = sub.GetComponentInChildren<SkinnedMeshRenderer>();
				if (null != smr)
				{
					smr.sharedMaterial.shader = Shader.Find("Mobile/Diffuse");
					smr.sharedMaterial.mainTexture = App.Resource.TryGetAsset(tmpTextureAssetName + ".png") as Texture;
				}
			}

            // Attaches the config's effect list to the new model before it is returned.
            LogicObjFactory.SuitWarriorEffect(sub, effectDetailList);
			return sub;
		}
		/// <summary>
		/// Drops the whole drag state: exchange flag, tweens, selection, dragged model and group
		/// models. It destroys _modalGo before ClearModelRes only nulls the field.
		/// </summary>
		public void ClearTempData()
		{
			_isExchanged = false;
			StopWarriorSelectedByClick();
			DataSysCharacter.selectedCharacterIDs.Clear();
			if (null != _modalGo)
			{
				GameObject.Destroy(_modalGo);
			}
			
			ClearModelRes();
		}
      
        /// <summary>
        /// 清理model相关资源
        /// </summary>
        private void ClearModelRes()
        {
            // Only nulls the reference and does not destroy the object. After a single placement
            // this model belongs to the placed unit, and the other paths destroy it first.
            if (null != _modalGo)
            {
                _modalGo = null;
            }
            // Active group copies were handed out through GetGroupModel and now belong to placed
            // units. Only inactive leftovers, such as the template when unused, are destroyed, and
            // then the map is emptied.
            if (_groupModel.Count > 0)
            {
                foreach (GameObject go in _groupModel.Values)
                {
                    if (!go.activeSelf)
                    {
                        GameObject.Destroy(go);
                    }
                }
                _groupModel.Clear();
            }
        }
        /// <summary>
        /// Deactivates every group copy, including the template at key 0, so a single-unit preview
        /// shows only the dragged model.
        /// </summary>
        private void HideGroupModels()
        {
            foreach (int i in _groupModel.Keys)
            {
                if (_groupModel[i].activeSelf)
                {
                    _groupModel[i].SetActive(false);
                }
            }
        }
		/// <summary>
		/// Reuses the copy stored at index or clones the template at key 0, then moves it to
		/// center. Index 0 is the template itself, so the first slot activates it rather than
		/// cloning. MakeSureResPrepared must have filled key 0 first.
		/// </summary>
		private void ShowGroupModel(int index, Vector3 center)
		{
			GameObject go;
			if(_groupModel.ContainsKey(index))
			{
				go = _groupModel[index];
				if(!go.activeSelf)
				{
					go.SetActive(true);
	                PlayAnimation(go.animation);
				}
			}
			else
			{
				go = GameObject.Instantiate(_groupModel[0]) as GameObject;
                PlayAnimation(go.animation);
				_groupModel.Add(index, go);
			}	
			go.transform.position = center;
		}

		
		/// <summary>
		/// Loops the whole Animation component and starts idle at a random normalised time, so
		/// neighbouring copies do not move in step.
		/// </summary>
		private void PlayAnimation(Animation ani)
		{
            ani.wrapMode = WrapMode.Loop;
            ani["idle"].normalizedTime = UnityEngine.Random.Range(0.0F, 1.0F); // 随机一点播放
            ani.Play("idle"); // 播放
		}


        /// <summary>
        /// Returns the copy for a fill slot, activated so it stays alive after ClearModelRes. Null
        /// makes PutWarriorOnGrid load a fresh model.
        /// </summary>
        GameObject GetGroupModel(int index)
        {
            if (_groupModel.ContainsKey(index))
            {
                if (!_groupModel[index].activeSelf)
                {
                    _groupModel[index].SetActive(true);
                }
                return _groupModel[index];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Converts a footprint into the world centre. Cells are 0.62 wide, and a cell's centre is
        /// 0.31 past formationLeft, minus index times 0.62. Example with width 2, height 2 at (3,
        /// 1): x = formationLeft.x - 0.31 - 1.86 + 0.31 = formationLeft.x - 1.86, halfway between
        /// columns 2 and 3, and z = formationLeft.z - 0.31 - 0.62 - 0.31 = formationLeft.z - 1.24,
        /// halfway between rows 1 and 2.
        /// </summary>
        public Vector3 GetWarriorCenterPosition(int firstCol, int lastRow, int lengthX, int lengthZ)
        {
            return new Vector3(
                DataSysBattleGrid.formationLeft.x - 0.31f - (float)(firstCol * 0.62f) + (float)((lengthX - 1) * 0.62f) / 2.0f,
                0,
                DataSysBattleGrid.formationLeft.z - 0.31f - (float)(lastRow * 0.62f) - (float)((lengthZ - 1) * 0.62f) / 2.0f);

        }

        /// <summary>
        /// Moves the dragged model, hides the group copies and resets all cell highlights. The
        /// normal placement branch marks the new footprint after calling this, so the order
        /// matters.
        /// </summary>
        private void UpdateDargModalAndClearTempData(Vector3 displayPos)
        {
            if (null != _modalGo)
            {
                _modalGo.transform.position = displayPos;
                HideGroupModels();
                RefreshBattleGrids();
            }
        }



        /// <summary>
        /// Vertical screen offset as a fraction of screen height that grows with the unit's height
        /// in cells. For example, offsetY 0.05, offsetX 0.02, height 2 and a screen 1000 pixels
        /// tall give (0.05 + 0.04) * 1000 = 90 pixels.
        /// </summary>
        private Vector2 GetScreenInputOffsetY(PBWarriorConf warriorConf)
        {
            return new Vector2(0, (DataSysBattleGrid.offsetY + DataSysBattleGrid.offsetX * warriorConf.height) * Screen.height);
        }

        /// <summary>
        /// Projects the offset screen point onto the terrain and returns the world point the scene
        /// manager finds there.
        /// </summary>
        private Vector3 GetWarriorWorldPos(Vector2 inputWorldPos, Vector2 screenOffsetY)
        {
            return App.CurGame.LogicSceneMgr.GetTerrainInsect(inputWorldPos + screenOffsetY);
		}
		
		
		/// <summary>
		/// Loads two copies of the model on first use: the group template at key 0, kept inactive,
		/// and the dragged model. Both calls are skipped while those already exist, so the models
		/// of the first unit dragged stay until ClearModelRes or ClearTempData clears them.
		/// </summary>
		private void MakeSureResPrepared(PBWarriorConf conf, float scaleParam)
		{
			if (_groupModel.Count == 0)
            {

                GameObject rawGo = LoadWarroirFromCachedAsset(conf.model, conf.texture, conf.effectDetailList);
				rawGo.transform.localScale *= scaleParam;
                rawGo.transform.position = Vector3.zero;
				rawGo.animation["idle"].wrapMode = WrapMode.Loop;
				rawGo.animation["idle"].normalizedTime = UnityEngine.Random.Range(0.0F, 1.0F); // 随机一点播放
				rawGo.animation.Play("idle");
				rawGo.transform.Rotate(Vector3.up, 90.0F);
                rawGo.SetActive(false);
                _groupModel.Add(0, rawGo);
            }

			// 对可能为空的对象进行赋值
            if ((UnityEngine.Object)null == _modalGo)
            {
                // Unlike the template, the dragged model keeps its position from loading and
                // starts idle without a random phase.
                _modalGo = LoadWarroirFromCachedAsset(conf.model, conf.texture, conf.effectDetailList);
				_modalGo.transform.localScale *= scaleParam;
				
				_modalGo.transform.Rotate(Vector3.up, 90.0F);
				Animation myAni = _modalGo.animation;
				myAni["idle"].wrapMode = WrapMode.Loop;
				myAni.Play("idle");
				
            }
		}
		
        /// <summary>
        /// 由屏幕点位获取该格子上的己方单位
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private LogicObj GetActorByScreenPosition(Vector2 point)
        {

            Vector3 wp = GetWarriorWorldPos(point, Vector2.zero);//获取本点的世界坐标
            // Points past formationLeft on x or z lie before cell 0 and cannot hit a unit.
            if (wp.x > DataSysBattleGrid.formationLeft.x ||
                wp.z > DataSysBattleGrid.formationLeft.z)
            {
                return null;
            }
			
			//面对屏幕，上下为正方向
            int focusCol = (int)((DataSysBattleGrid.formationLeft.x - 0.31f - wp.x) / 0.62f + 0.5f);
            // Adding 0.5 before truncation rounds to the nearest cell centre. For example, wp.x =
            // formationLeft.x - 1.0 gives 0.69 / 0.62 + 0.5 = 1.61, which is column 1.
            int focusRow = (int)((DataSysBattleGrid.formationLeft.z - 0.31f - wp.z) / 0.62f + 0.5f);

            // Returns the occupant of any in-range, occupied cell. A point outside the grid or on
            // a free cell gives null.
            if (focusCol >= 0 && focusRow >= 0 && focusCol < DataSysBattleGrid.MAX_X_NUM && focusRow < DataSysBattleGrid.MAX_Y_NUM)
            {
                DataSysBattleGrid dsBG = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleGrid) as DataSysBattleGrid;
                BattleGridData bgd = dsBG.GetGridData(focusCol, focusRow);
                if (!bgd.IsFree)
                {
                    return bgd.occupiedObj;
                }
            }
            return null;
        }
        /// <summary>
        /// Core of drag preview (mode 3) and placement (mode 4). From the world point it finds the
        /// footprint anchor and picks one of four cases: the corner before both edges (ignored),
        /// the strip just before the x edge (fill a whole row), the strip just before the z edge
        /// (fill a whole column), or the placeable area (one unit). Anything left unplaced is
        /// handled at the end.
        /// </summary>
        private void UpdateDataByWorldPosition(Vector3 worldPos, PBWarriorConf warriorConf, int comeFromWhere)
        {
            bool _isPutted = false;
            // Undoes GetWarriorCenterPosition: for a unit 3 wide, leftX lies 0.62 from worldPos
            // toward lower x, at the centre of the anchor column.
            float leftX = worldPos.x - (warriorConf.width - 1) * 0.62f / 2.0f;
			float downZ = worldPos.z + (warriorConf.height - 1) * 0.62f / 2.0f;
			
           
            // Same nearest-centre rounding as GetActorByScreenPosition, applied to the anchor
            // cell.
            int focusCol = (int)((DataSysBattleGrid.formationLeft.x - 0.31f - leftX) / 0.62f + 0.5f);
            int focusRow = (int)((DataSysBattleGrid.formationLeft.z - 0.31f - downZ) / 0.62f + 0.5f);

            // World coordinates of the outer edge of cell minX and cell minY. Points beyond them
            // fall in the strips in front of the placeable area.
            float max_x_outofScreen = DataSysBattleGrid.formationLeft.x - DataSysBattleGrid.minX * 0.62f;
            float max_z_outofScreen = DataSysBattleGrid.formationLeft.z - DataSysBattleGrid.minY * 0.62f;

            // Both strips at once is the corner, where nothing happens and _isPutted stays false.
            if (leftX > max_x_outofScreen && downZ > max_z_outofScreen)
            {
                #region 虚空，没在任何区域点地 跳过|WM
                #endregion
            }
            else if (leftX > max_x_outofScreen)
            {
                #region 水平排放某一类型的整排单位,比如hero|WM

                //无论怎么样第一件事都是显示取景的
                if (leftX < max_x_outofScreen + 0.62f
                    && focusRow < DataSysBattleGrid.MAX_Y_NUM - warriorConf.height + 1
                    && warriorConf.hero == null)
                {

                    if (comeFromWhere == 3)
                    {
                        _modalGo.transform.position = worldPos;
                    }


                    // Only a non-hero whose anchor lies within one cell of the edge and whose
                    // height fits below focusRow can fill a row. Slots start at the first anchor
                    // whose footprint begins at minX and step by width.
                    int startFocusCol = DataSysBattleGrid.minX + warriorConf.width - 1;
                    int i = 0;

                    // The slot count comes from BattleMainFrame stock for this gid, or 100 when
                    // the gid has no stock entry.
                    int warriorCanPutQuantity = 100;
                    if (BattleMainFrame.warroirStockDic.ContainsKey(DataSysCharacter.selectedCharacterIDs.gId))
                    {
                        warriorCanPutQuantity = BattleMainFrame.warroirStockDic[DataSysCharacter.selectedCharacterIDs.gId];
                    }
                    for (int col = startFocusCol; col < DataSysBattleGrid.MAX_X_NUM; col += warriorConf.width)
                    {

                        // True for the last width - 1 columns: CharacterDataComp.SetGridsActive
                        // marks columns col to col + width - 1 of the rect that PutWarriorOnGrid
                        // hands it, which must stay inside the grid.
                        if (col + warriorConf.width > DataSysBattleGrid.MAX_X_NUM)
                        {
                            continue;
                        }

                        if (comeFromWhere == 3)//如果是DARG获取到得
                        {
                            ChangeGridCachedData(col, focusRow, warriorConf);
                            ShowGroupModel(i, GetWarriorCenterPosition(col, focusRow, warriorConf.width, warriorConf.height));
                            i++;
                        }
                        else if (comeFromWhere == 4)
                        {
                            PutWarriorOnGrid(col, focusRow, warriorConf, GetGroupModel(i));//warrior 真实摆放...
                            i++;
                            if (null != _modalGo)
                            {
                                GameObject tempGo = _modalGo;
                                GameObject.Destroy(tempGo);
                                _modalGo = null;
                            }
                        }


                        // Stops after as many slots as the stock holds. A unit lifted from the
                        // board is not part of that stock, so one more slot is allowed: stock 3
                        // fills 4 slots.
                        if ((_isExchanged && i > warriorCanPutQuantity) || i == warriorCanPutQuantity)
                        {
                            break;
                        }
                    }
                    _isPutted = true;
                }
                #endregion
            }
            else if (downZ > max_z_outofScreen)
            {
                #region  垂直方向摆一排|WM

                // Column fill mirrors the row fill. It applies to a non-hero within one cell of
                // the z edge whose footprint starting at minX fits.
                if (downZ < max_z_outofScreen + 0.62f
                    && (focusCol < DataSysBattleGrid.MAX_X_NUM && (focusCol - DataSysBattleGrid.minX) >= (warriorConf.width - 1))
                    && warriorConf.hero == null)
                {

                    if (comeFromWhere == 3)
                    {
                        _modalGo.transform.position = worldPos;
                    }


                    int startFocusRow = DataSysBattleGrid.minY;
                    int i = 0;

                    int warriorCanPutQuantity = 100;
                    if (BattleMainFrame.warroirStockDic.ContainsKey(DataSysCharacter.selectedCharacterIDs.gId))
                    {
                        warriorCanPutQuantity = BattleMainFrame.warroirStockDic[DataSysCharacter.selectedCharacterIDs.gId];
                    }
                    for (int row = startFocusRow; row < DataSysBattleGrid.MAX_Y_NUM; row += warriorConf.height)
                    {
                        // Slots whose height would run past MAX_Y_NUM are skipped, so every placed
                        // footprint stays inside the grid rows.
                        if (row + warriorConf.height > DataSysBattleGrid.MAX_Y_NUM)
                        {
                            continue;
                        }
                        if (comeFromWhere == 3)//如果是DARG获取到得
                        {
                            ChangeGridCachedData(focusCol, row, warriorConf);
                            ShowGroupModel(i, GetWarriorCenterPosition(focusCol, row, warriorConf.width, warriorConf.height));
                            i++;

                        }
                        else if (comeFromWhere == 4)
                        {
                            PutWarriorOnGrid(focusCol, row, warriorConf, GetGroupModel(i));//warrior 真实摆放...
                            i++;
                            if (null != _modalGo)
                            {
                                GameObject tempGo = _modalGo;
                                GameObject.Destroy(tempGo);
                                _modalGo = null;
                            }
                        }


                        if ((_isExchanged && i > warriorCanPutQuantity) || i == warriorCanPutQuantity)
                        {
                            break;
                        }
                    }
                    _isPutted = true;
                }
                #endregion
            }
            else
            {
                #region 可以正常对单个类型的单位逐个放置的可选择区域

                // Single placement needs the whole footprint inside the grid: the anchor no lower
                // than minX + width - 1 and minY, and its rows ending by MAX_Y_NUM - 1.
                if (focusCol < DataSysBattleGrid.MAX_X_NUM &&
                        focusRow < DataSysBattleGrid.MAX_Y_NUM - warriorConf.height + 1)
                {
                    if (focusCol >= DataSysBattleGrid.minX + warriorConf.width - 1 &&
                        focusRow >= DataSysBattleGrid.minY)
                    {
                        if (comeFromWhere == 3)
                        {
                            #region 拖拽中方法调用

                            Vector3 pp = GetWarriorCenterPosition(focusCol, focusRow, warriorConf.width, warriorConf.height);

                            //取长度
                            float dlt = Vector3.Distance(pp, worldPos);
                            Vector3 dragCenter;
                            // The preview snaps to the cell centre when the finger is within
                            // radiusPiece of it, and otherwise follows the finger.
                            if (dlt < DataSysBattleGrid.radiusPiece)
                            {
                                dragCenter = pp;
                            }
                            else
                            {
                                dragCenter = worldPos;
                            }

                            UpdateDargModalAndClearTempData(dragCenter);//拖拽过程中模型移动|WM
                            ChangeGridCachedData(focusCol, focusRow, warriorConf);//拖拽过程中临时数据的更新和显示|WM
                            #endregion
                        }
                        else if (comeFromWhere == 4)
                        {
                            #region 拖拽结束中放置单位真实数据和模型显示 |WM
                            // The dragged model becomes the placed unit's model, or is destroyed
                            // by PutWarriorOnGrid if placement is refused.
                            PutWarriorOnGrid(focusCol, focusRow, warriorConf, this._modalGo);
                            #endregion
                        }
                        _isPutted = true;

                    }


                }
                #endregion
            }
            
            // _isPutted means a valid case was chosen, even if PutWarriorOnGrid then refused every
            // slot.
            if (_isPutted)
            {
                
            }
            else
            { //没有摆放
                // When nothing can be shown, the model still follows the finger and all highlights
                // are cleared.
                if (comeFromWhere == 3)//更新数据，如果不能放置的话，用户取消操作的时候效果应该是正常触摸拖拽才会有的
                {
                    UpdateDargModalAndClearTempData(worldPos);
                }
                else if (comeFromWhere == 4)
                {
                    //如果不放置的话，返回的时候将一个单位卡片删除
                    if (_isExchanged)
                    {
                        // A unit lifted from the board and dropped outside any placeable area goes
                        // back to BattleMainFrame stock, and fight capacity is recomputed.
                        BattleMainFrame.BackOneWarrior(DataSysCharacter.selectedCharacterIDs);
                        BattleMainFrame battleMainFrame = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
                        if (null != battleMainFrame.rootObject)
                        {
                            battleMainFrame.rootObject.GetComponent<BattleMainFrameWapper>().CalculateMyFightCap();
                        }
                    }
                    if (null != _modalGo)
                    {
                        GameObject tempGo = _modalGo;
                        GameObject.Destroy(tempGo);
                        _modalGo = null;
                    }
                }
            }
        }
		
		
		#endregion
		
		
		//战斗单位弹出
		private void TryShowEnemyInfo(Vector2 inputPos)
		{
			// 引导阶段，不再获取敌方信息
			if (null != App.CurGame.NewbieGuideManager.CurrentGuide && App.CurGame.NewbieGuideManager.CurrentGuide.mArrowDesc.instancename == "MainUIS/SoldierBoard/AnchorBottom/WarriorItem1")
			{
				return;
			}

			// Only x and z are compared, because IsInMyPrepareRect takes a ground-plane point.
			Vector3 pos = GetWarriorWorldPos(inputPos, Vector2.zero);
			Vector2 worldPos = new Vector2(pos.x, pos.z);
			// Opens tips for the first enemy DUMMY unit whose rect contains the point. Own units
			// and points on no unit do nothing.
			App.CurGame.LogicSceneMgr.FindLogicObj(LogicObjTypeID.DUMMY, delegate(LogicObj l)
	        {
	            CharacterDataComp characterDataComp = l.GetComp( LogicObjCompID.Combat) as CharacterDataComp;
				if(null != characterDataComp)
				{
		            if (!characterDataComp.IsMyCharacter && characterDataComp.IsInMyPrepareRect(worldPos))
		            {
						ShowWarriorInfo(characterDataComp.index, characterDataComp.Level);
		                return true;//找到，忽略接下来的查找
		            }
				}
	            return false;
	        });
		}
		
		/// <summary>
		/// The static fields are set first. An already-open tips frame is told to ShowInfo again;
		/// otherwise the frame is activated.
		/// </summary>
		private void ShowWarriorInfo(SelectCharacterIDs selectWarriorIDs, int selectWarriorLevel)
		{
			EnemyWarriorTipsFrame.WarriorLevel = selectWarriorLevel;
			EnemyWarriorTipsFrame.WarriorIDs = selectWarriorIDs;
			if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME))
			{
				EnemyWarriorTipsFrame.Instance.ShowInfo();
			}
			else
			{
				App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.ENEMY_WARRIOR_TIPS_FRAME);
			}
		}
		
		
		#region auto put model
		
		/// <summary>
		/// 自动摆放阵型
		/// </summary>
		public void AutoFormation()
		{
			// Auto placement uses stock for every unit, so no exchange state may carry over from a
			// drag.
			this._isExchanged = false;
			
			// 获取最大上阵数量限制
			DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			
            // In an elite instance the first HeroCount constraint replaces the level-based cap.
            // Without such a constraint, battleCount stays.
            _maxHeroInBattle = App.CurGame.ConfigManager.GetUserLevelConf(dsUser.MainUser.level).battleCount;

            if (Battle3DState.battleType == Battle3DState.EBattleType.eEliteInstance)
            {
                foreach (BattleConstrain constrain in Battle3DState.eliteBattleConstrains.constrains)
                {
                    if (constrain.type == BattleConstrain.Type.HeroCount)
                    {
                        _maxHeroInBattle = constrain.param;
                        break;
                    }
                }
            }
            
			
			// Heroes already on the board count against the cap.
			_heroesInBattleCount = BattleMainFrame.CurrentHeroInBattleCount();
			
			// clear temp data
			_shortDistanceShouldBePutHeroes.Clear();
			_longDistanceShouldBePutHeroes.Clear();
			_shortDistanceShouldBePutWarriors.Clear();
			_longDistanceShouldBePutWarriors.Clear();
			
			// Must run before sorting, because DefaultComparator reads allHeroInfos through
			// GetFightPower.
			CreateAllVALRORIOHeroInfos();
			
			List<PBViewHero> pbHeroes = new List<PBViewHero>();
			foreach(long key in BattleMainFrame.myHeroUserIdStockDic.Keys)
			{

				pbHeroes.Add(dataSysWarrior.GetHero(key));
			}
			// Strongest first, so when the cap is reached, the weaker heroes are the ones left
			// off.
			pbHeroes.Sort(DefaultComparator);
			foreach(PBViewHero pbHero in pbHeroes)
			{
				// Heroes whose stock entry is 0 are skipped. A hero id missing from
				// myHeroGidStockDic throws KeyNotFoundException.
				if (0 == BattleMainFrame.myHeroGidStockDic[pbHero.id])
					continue;
				 
				PBWarriorConf heroConf= App.CurGame.ConfigManager.GetHeroConf(pbHero.id);
				if (heroConf.attackRange <= 1)
				{
					_shortDistanceShouldBePutHeroes.Enqueue(pbHero.id);
				}
				else
				{
					_longDistanceShouldBePutHeroes.Enqueue(pbHero.id);
				}
			}

		
			// Warriors are queued in Dictionary enumeration order, not by any ranking.
			foreach(int warriorGid in BattleMainFrame.warroirStockDic.Keys)
			{
				if (0 == BattleMainFrame.warroirStockDic[warriorGid])
					continue;
				
				PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(warriorGid, 0);
				if ( warriorConf.attackRange <= 1)
				{
					//这个是士兵
					_shortDistanceShouldBePutWarriors.Enqueue(warriorGid);
				}
				else
				{
					_longDistanceShouldBePutWarriors.Enqueue(warriorGid);
				}
			}
			// The order matters: GetFirstEmptyCell scans from the lowest columns, so units placed
			// earlier take the first columns scanned and later groups get what remains.
			PutShortDistanceHero();
			PutLongDistanceHero();
			PutShortDistanceWarrior();
			PutLongDistanceWarrior();
			
			BattleMainFrame battleMainFrame = App.CurGame.GUIFrameMgr.GetFrame((int)GUIFrameID.BATTLE_MAIN_FRAME) as BattleMainFrame;
            if (null != battleMainFrame.rootObject)
            {
                battleMainFrame.rootObject.GetComponent<BattleMainFrameWapper>().CalculateMyFightCap();
            }

		}
		
		/// <summary>
		/// Checks every cell of the footprint (columns x down to x - width + 1, rows y to y +
		/// height - 1) and returns false on the first occupied one.
		/// </summary>
		public bool IsEmptyCell(GridRect rect)
		{
			for (int i = rect.x; i > rect.x - rect.width; i--)
            {
                for (int j = rect.y; j < rect.y + rect.height; j++)
                {
                    if (_dataSysBattleGrid.IsOccupied(i, j))
                    {
                        return false;
                    }
                }
            }
			return true;
		}
		
		
		
        public bool CanPutSelfWarrior(GridRect focusRect)
        {
            // Refuses a footprint only when one of its cells exists and does not belong to the
            // player; cells outside the grid do not block.
            for (int firstCol = focusRect.x; firstCol > focusRect.x - focusRect.width; firstCol--)
            {
                for (int nextRow = focusRect.y; nextRow < focusRect.y + focusRect.height; nextRow++)
                {
					// 1, check if the grid belong to specified camp 
					// 2, if not, return
                    if (_dataSysBattleGrid.HaveThisGrid(firstCol, nextRow) &&
                        !_dataSysBattleGrid.GetGridData(firstCol, nextRow).gridIsMine)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
		
		public void PutShortDistanceHero()
		{
			if (0 == _shortDistanceShouldBePutHeroes.Count || _heroesInBattleCount >= _maxHeroInBattle )
				return;
			// The hero leaves the queue before a cell is sought. If none is free, it is dropped
			// and the remaining heroes stay queued unplaced.
			long cid = _shortDistanceShouldBePutHeroes.Dequeue();
			// Heroes are always searched as 2 by 2, although AutoPutOneWarrior builds the rect
			// from the hero config's size.
			GridRect gridRect = GetFirstEmptyCell(2, 2);
			if (null != gridRect)
			{
				float scale = 1.0f;
				PBWarriorConf heroConf= App.CurGame.ConfigManager.GetHeroConf(cid);
				
				PBViewHero viewHero = dataSysWarrior.GetHero(cid);
	            if (null != viewHero)
	            {
	            	if ((viewHero.skill1Gid == 40000223 && viewHero.skill1Level != -1)
	            	    || (viewHero.skill2Gid == 40000223 && viewHero.skill2Level != -1)
	            	    || (viewHero.skill3Gid == 40000223 && viewHero.skill3Level != -1)
	            	    || (viewHero.skill4Gid == 40000223 && viewHero.skill4Level != -1) )
	            	{
	            		scale = 1.3f;
	            	}
	            }
				
				
				// Same 1.3 scale rule for the skill gid as in UpdateCurrentInputAction; the ranged
				// path below always uses 1.0.
				AutoPutOneWarrior(gridRect.x, gridRect.y, heroConf, new SelectCharacterIDs(cid, heroConf.gid), scale);
				_heroesInBattleCount++;
				
				// Recursion places one hero per call until the queue empties, the cap is reached
				// or no cell is free.
				PutShortDistanceHero();
			}
		}
		
		
		public void PutLongDistanceHero()
		{
			if (0 == _longDistanceShouldBePutHeroes.Count || _heroesInBattleCount >= _maxHeroInBattle)
				return;
			long cid = _longDistanceShouldBePutHeroes.Dequeue();
			GridRect gridRect = GetFirstEmptyCell(2, 2);
			if (null != gridRect)
			{
				PBWarriorConf heroConf= App.CurGame.ConfigManager.GetHeroConf(cid);
				
				AutoPutOneWarrior(gridRect.x, gridRect.y, heroConf, new SelectCharacterIDs(cid, heroConf.gid));
				_heroesInBattleCount++;
				
				PutLongDistanceHero();
			}
		}
		
		
		public void PutShortDistanceWarrior()
		{
			if (0 == _shortDistanceShouldBePutWarriors.Count )
				return;
			
			// The gid stays at the head until its stock in warroirStockDic is at or below 0 after
			// a placement. Until then each call places another copy, and recursion stops when no
			// cell fits.
			int gid = _shortDistanceShouldBePutWarriors.Peek();
			PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(gid, 0);
			GridRect gridRect = GetFirstEmptyCell(warriorConf.width, warriorConf.height);
			
			if (null != gridRect)
			{
				AutoPutOneWarrior(gridRect.x, gridRect.y, warriorConf, new SelectCharacterIDs(0, warriorConf.gid));
				
				// 放置一定数量之后，移除
				if (BattleMainFrame.warroirStockDic[gid] <= 0)
				{
					_shortDistanceShouldBePutWarriors.Dequeue();
				}
				PutShortDistanceWarrior();
			}
		}
		
		public void PutLongDistanceWarrior()
		{
			if (0 == _longDistanceShouldBePutWarriors.Count )
				return;
			
			int gid = _longDistanceShouldBePutWarriors.Peek();
			PBWarriorConf warriorConf = App.CurGame.ConfigManager.GetWarriorConf(gid, 0);
			GridRect gridRect = GetFirstEmptyCell(warriorConf.width, warriorConf.height);
			
			if (null != gridRect)
			{
				AutoPutOneWarrior(gridRect.x, gridRect.y, warriorConf, new SelectCharacterIDs(0, warriorConf.gid));
				// 放置一定数量之后，移除
				if (BattleMainFrame.warroirStockDic[gid] <= 0)
				{
					_longDistanceShouldBePutWarriors.Dequeue();
				}
				
				PutLongDistanceWarrior();
			}
		}



		
		
		// create all VALRORIO heroes data
		private void CreateAllVALRORIOHeroInfos()
		{
			// Only heroes whose heroState is IN_STABLE are included, so fight power can be
			// computed only for them.
			List<HeroInfo> valrorioHeroes = new List<HeroInfo>();
			
			DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
			foreach (PBViewHero viewHero in dsUser.MainUser.heroes)    
	        {
	            if (viewHero.heroState == (int)PBGlobalEnumConf.PBHeroStatus.IN_STABLE)
	            {
					HeroInfo heroInfo = CreateHeroInfo(viewHero);
					
					valrorioHeroes.Add(heroInfo);
	            }
	        }
			
			HeroInfo[] heroInfos = valrorioHeroes.ToArray();
			// ArmyHelper.CreateAll turns the hero infos into the Warrior array that
			// GetVALRORIOHero and GetFriends search.
			allHeroInfos =  VALRORIO.Utils.ArmyHelper.CreateAll(heroInfos);
		}
		
		
		/// <summary>
		/// Sorts by descending power: powers 120 and 90 give -1, so the 120 hero goes first.
		/// </summary>
		private int DefaultComparator(PBViewHero hero1, PBViewHero hero2)
		{
			float power1 = GetFightPower(hero1);
			float power2 = GetFightPower(hero2);
			if (power1 == power2)
			{
				return 0;
			}
			else
			{
				return power1 < power2 ? 1:-1;
			}
		}
		
		/// <summary>
		/// Power of one hero given every other loaded hero as friends. The hero's gid must be in
		/// allHeroInfos; otherwise GetVALRORIOHero returns null and reading warrior.Info throws.
		/// </summary>
		public float GetFightPower(PBViewHero gidData)
		{
			Warrior warrior = GetVALRORIOHero(gidData);
			float power = PowerRankManager.Instance.ComputeHero( (HeroInfo)warrior.Info, GetFriends(gidData.gid));
			return power;
		}
		
		/// <summary>
		/// row_len is the footprint width and col_len its height. The search is column by column
		/// from the first anchor that fits at minX, and row by row within each column.
		/// </summary>
		public GridRect GetFirstEmptyCell(int row_len, int col_len)
		{
			GridRect rect = new GridRect();
			rect.x = 0;
			rect.y = 0;
			rect.width = row_len;
			rect.height = col_len;
			// With minX 0 and width 2 the first candidate anchor is column 1, covering columns 0
			// and 1.
			for(int firstCol = DataSysBattleGrid.minX+ row_len-1; firstCol < DataSysBattleGrid.MAX_X_NUM; firstCol++)
			{
				// 长度就会超过  靠右侧的对象数据|WM
				//此时已经可以确认那块区域是我方负责摆放的区域

				for(int nextRow = DataSysBattleGrid.minY; nextRow < DataSysBattleGrid.MAX_Y_NUM - col_len + 1; nextRow++)
				{
					rect.x = firstCol;
					rect.y = nextRow;
					if(IsEmptyCell(rect))
					{
						// The same rect instance is returned for a hit; null means no free
						// footprint of this size exists.
						return rect;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Linear search for the first Warrior whose TypeId equals the hero's gid; null when none
		/// matches.
		/// </summary>
		private Warrior GetVALRORIOHero(PBViewHero viewHero)
		{
			Warrior temp = null;
			for (int i = 0; i < allHeroInfos.Length; i++)
            {
				if (allHeroInfos[i].TypeId == viewHero.gid)
				{
					temp = allHeroInfos[i];
					break;
				}
			}
			return temp;
		}
		
		/// <summary>
		/// Builds the VALRORIO input for one hero. Equips holds (gid, level) pairs for weapon,
		/// helmet, left and right decoration and cloth, in that order. Gems holds (equip gid, gem
		/// gid, 0) triples per filled socket. For example, weapon 101 at level 5 with sockets 0 and
		/// 3 holding 7 and 9 gives equips [101, 5] and gems [101, 7, 0, 101, 9, 0].
		/// </summary>
		private HeroInfo CreateHeroInfo(PBViewHero viewHero)
		{
			HeroInfo heroData = new HeroInfo(viewHero.gid, viewHero.level, viewHero.star);
			
			DataSysItem dsItem = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Item) as DataSysItem;
			List<int> equips = new List<int>();
			List<int> artifacts = new List<int>();
			List<int> gems = new List<int>();
			// An id of 0 means the slot is empty. Any other id must resolve in DataSysItem,
			// because the equip is read without a null check.
			if(0 != viewHero.weaponId)
			{
				PBViewEquip viewEquip = dsItem.GetEquip(viewHero.weaponId);
				equips.Add(viewEquip.gid);
				equips.Add(viewEquip.level);
				if(viewEquip.slot0Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot0Gid);
					gems.Add(0);
				}
				if(viewEquip.slot1Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot1Gid);
					gems.Add(0);
				}
				if(viewEquip.slot2Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot2Gid);
					gems.Add(0);
				}
				if(viewEquip.slot3Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot3Gid);
					gems.Add(0);
				}
				if(viewEquip.slot4Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot4Gid);
					gems.Add(0);
				}
				if(viewEquip.slot5Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot5Gid);
					gems.Add(0);
				}
			}
			if(0 != viewHero.armetId)
			{
				PBViewEquip viewEquip = dsItem.GetEquip(viewHero.armetId);
				equips.Add(viewEquip.gid);
				equips.Add(viewEquip.level);
				if(viewEquip.slot0Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot0Gid);
					gems.Add(0);
				}
				if(viewEquip.slot1Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot1Gid);
					gems.Add(0);
				}
				if(viewEquip.slot2Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot2Gid);
					gems.Add(0);
				}
				if(viewEquip.slot3Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot3Gid);
					gems.Add(0);
				}
				if(viewEquip.slot4Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot4Gid);
					gems.Add(0);
				}
				if(viewEquip.slot5Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot5Gid);
					gems.Add(0);
				}
			}
			if(0 != viewHero.decorationLeftId)
			{
				PBViewEquip viewEquip = dsItem.GetEquip(viewHero.decorationLeftId);
				equips.Add(viewEquip.gid);
				equips.Add(viewEquip.level);
				if(viewEquip.slot0Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot0Gid);
					gems.Add(0);
				}
				if(viewEquip.slot1Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot1Gid);
					gems.Add(0);
				}
				if(viewEquip.slot2Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot2Gid);
					gems.Add(0);
				}
				if(viewEquip.slot3Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot3Gid);
					gems.Add(0);
				}
				if(viewEquip.slot4Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot4Gid);
					gems.Add(0);
				}
				if(viewEquip.slot5Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot5Gid);
					gems.Add(0);
				}
			}
			if(0 != viewHero.decorationRightId)
			{
				PBViewEquip viewEquip = dsItem.GetEquip(viewHero.decorationRightId);
				equips.Add(viewEquip.gid);
				equips.Add(viewEquip.level);
				if(viewEquip.slot0Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot0Gid);
					gems.Add(0);
				}
				if(viewEquip.slot1Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot1Gid);
					gems.Add(0);
				}
				if(viewEquip.slot2Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot2Gid);
					gems.Add(0);
				}
				if(viewEquip.slot3Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot3Gid);
					gems.Add(0);
				}
				if(viewEquip.slot4Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot4Gid);
					gems.Add(0);
				}
				if(viewEquip.slot5Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot5Gid);
					gems.Add(0);
				}
			}
			if(0 != viewHero.clothId)
			{
				PBViewEquip viewEquip = dsItem.GetEquip(viewHero.clothId);
				equips.Add(viewEquip.gid);
				equips.Add(viewEquip.level);
				if(viewEquip.slot0Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot0Gid);
					gems.Add(0);
				}
				if(viewEquip.slot1Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot1Gid);
					gems.Add(0);
				}
				if(viewEquip.slot2Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot2Gid);
					gems.Add(0);
				}
				if(viewEquip.slot3Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot3Gid);
					gems.Add(0);
				}
				if(viewEquip.slot4Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot4Gid);
					gems.Add(0);
				}
				if(viewEquip.slot5Gid>0)
				{
					gems.Add(viewEquip.gid);
					gems.Add(viewEquip.slot5Gid);
					gems.Add(0);
				}
			}
			
			// The artifact contributes one (gid, level) pair, looked up by id on the main user.
			if(0 != viewHero.artifactId)
			{
				PBViewHeroArtifact viewHeroArtifact=null;

	            //	从所有神器中提取出具体某一神器
	            DataSysUser dsUser = App.CurGame.DataSysMgr.GetDataSys(DataSysID.User) as DataSysUser;
	            viewHeroArtifact= dsUser.GetArtifactByID(viewHero.artifactId);


				artifacts.Add(viewHeroArtifact.gid);
				artifacts.Add(viewHeroArtifact.level);
			}
			heroData.Equips = equips.ToArray();
			heroData.Artifacts = artifacts.ToArray();
			heroData.Gems = gems.ToArray();
			return heroData;
		}
		
		/// <summary>
		/// Every loaded hero's TypeId except those equal to gid, so a hero is never its own friend.
		/// </summary>
		private int[] GetFriends(int gid)
		{
			List<int> friends = new List<int>();
			foreach(Warrior warrior in allHeroInfos)
			{
				if (warrior.TypeId == gid)
					continue;
				friends.Add(warrior.TypeId);
			}
			return friends.ToArray();
		}
		#endregion
		
		
    }


}
