/*
 * Turns one- and two-finger input in the building state into camera panning, zooming and rotation,
 * building selection and building drags. The constructor registers CaptureInputAction with the
 * input manager, and Release unregisters it and returns the selected building to its normal state.
 * On a click, hit tests run in a fixed order: harvest button, indicator button, wandering monster,
 * building, terrain expansion marker, then arena object; the first hit stops the chain. A press
 * records the building under the finger, and later drag samples move the selected building only
 * when the press landed on it; otherwise they pan the camera. A separate helper class maps
 * building types to selection sounds.
 */
using Assets.Scripts.GameLogic.LogicObjs.Component;
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.Base.Sound;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.GameState;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;
using System.Collections.Generic;
using com.zenmera.highlordserver.proto.config;

namespace LittleEmpire2.GameLogic.Operation
{
    class BuildingOperationMgr : OperationMgr
    {
        /// <summary>
        /// The selected building. SelectBuilding sets it, and it is null when nothing is selected.
        /// SelectingBuilding exposes it, and drags, drag exit and Release all act on it.
        /// </summary>
        internal LogicObj _buildingObj;//正在操作的建筑对象
        /// <summary>
        /// The building under the finger at the last press, or the selected building if the press
        /// hit it. Drags move the building only while this equals _buildingObj. SelectBuilding sets
        /// it to null whenever it changes the selection through a building.
        /// </summary>
        LogicObj _CanDestroyObj;//拖拽的目标对象，释放手指时确定是否可以拖拽建筑

        /// <summary>
        /// Stays true until the first valid cell of a drag, when that cell is stored as
        /// m_originalPos. Drag exit sets it back to true.
        /// </summary>
        bool _firstMove = true;
        /// <summary>
        /// During ONE_POINT_DRAG this holds the previous drag sample. Vector2.zero means no sample
        /// has been taken yet in this gesture.
        /// </summary>
        UnityEngine.Vector2 _OldPosition = UnityEngine.Vector2.zero;//上一次操作位置
        /// <summary>
        /// During ONE_POINT_DRAG this holds the newest drag sample, because each new position is
        /// written here after the old value has been shifted into _OldPosition.
        /// </summary>
        UnityEngine.Vector2 _prePosition = UnityEngine.Vector2.zero;//上上一次操作位置，用来移动建筑

        /// <summary>
        /// OldAngle holds the newest two-finger angle in radians and Angle holds the one before it.
        /// Both being zero means the next TWO_POINT_DRAG only records a reference angle.
        /// </summary>
        float Angle, OldAngle;//上两次旋转角度

        private BuildingOperationSoundMgr buildingOperationSoundMgr;

        /// <summary>
        /// Time.time at which the last move sound was played. Together with MOVE_SOUND_PERIOD it
        /// limits move sounds to at most one every 0.1 s while cells change quickly.
        /// </summary>
        private float moveSoundTimer = 0; //影响播放音效的快慢

        const float MOVE_SOUND_PERIOD = 0.1f;

        /// <summary>
        /// Records whether the building grounds and the ground grid are shown for the current drag,
        /// so they are built once per drag and hidden again at drag exit.
        /// </summary>
        private bool m_DrawGround = false;


        /// <summary>
        /// The current game state must be a BuildingState, because the sound helper is read from
        /// it; for any other state the 'as' cast gives null and reading the field throws.
        /// </summary>
        public BuildingOperationMgr()
        {
            LittleEmpire2.GameLogic.GameState.BuildingState state = App.CurGame.GameStateMgr.CurrentState as LittleEmpire2.GameLogic.GameState.BuildingState;
            this.buildingOperationSoundMgr = state.buildingOperationSoundMgr;

            mInputActionListener = new InputActionListener();
            mInputActionListener.isEnabled = true;
            mInputActionListener.LeftInputAction += CaptureInputAction;
            mInputActionListener.value = InputActionPrior.INPUT_OP;
            // From this point until Release, CaptureInputAction receives the listener's left input
            // actions at INPUT_OP priority.
            App.Input.RegisterListener(mInputActionListener);
        }

        internal LogicObj SelectingBuilding
        {
            get
            {
                return _buildingObj;
            }
        }

        public override void Release()
        {
            App.Input.UnRegisterListener(mInputActionListener);

            // The building is reset only while the game is still in the building state. Otherwise
            // it keeps whatever state it has.
            if (App.CurGame.GameStateMgr.CurrentState is BuildingState)      //若当前为建造状态，则切换至普通状态
            {
                if (_buildingObj != null)
                {
                    _buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_NORMAL);
                }
            }
        }


        /// <summary>
        /// Projects both stored screen points onto the terrain and pans by previous minus newest in
        /// x and z. The camera therefore moves against the finger: if the ground point under the
        /// finger moves +2 in x, the camera gets -2.
        /// </summary>
        void ExecuteMoveCam()
        {
            UnityEngine.Vector3 position = App.CurGame.LogicSceneMgr.GetTerrainInsect(_OldPosition);
            UnityEngine.Vector3 oldposition = App.CurGame.LogicSceneMgr.GetTerrainInsect(_prePosition);

            UnityEngine.Vector2 v = new UnityEngine.Vector2(position.x - oldposition.x, position.z - oldposition.z);

            (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).CamMove(v);
        }

        /// <summary>
        /// Casts a ray from the game camera through the screen point against the BoxCollider of
        /// every HarvestBtnClk in the scene, up to 10000 units away. It returns true at the first
        /// hit; objects without a BoxCollider are skipped.
        /// </summary>
        bool ClickHarvestGold(UnityEngine.Vector2 m_down)
        {
            bool isGoldX = false;
            var arrGoldPools = UnityEngine.Object.FindObjectsOfType<HarvestBtnClk>();

            foreach (HarvestBtnClk goldPool in arrGoldPools)
            {
                var poolGoldCollider = goldPool.gameObject.GetComponent<BoxCollider>();
                Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(m_down);
                RaycastHit hit;
                if (poolGoldCollider != null && poolGoldCollider.Raycast(ray, out hit, 10000))
                {
                    isGoldX = true;
                    break;
                }
            }

            return isGoldX;
        }

        /// <summary>
        /// Uses the same ray test as ClickHarvestGold, applied to every IndicatorButton in the
        /// scene.
        /// </summary>
        bool ClickIndicatorUI(UnityEngine.Vector2 m_down)
        {
            bool isFurnX = false;
            var arrFurnPools = UnityEngine.Object.FindObjectsOfType<IndicatorButton>();

            foreach (IndicatorButton Furn in arrFurnPools)
            {
                var poolFurnCollider = Furn.GetComponent<BoxCollider>();
                Ray ray = App.CurGame.LogicSceneMgr.GameCamera.ScreenPointToRay(m_down);
                RaycastHit hit;
                if (poolFurnCollider != null && poolFurnCollider.Raycast(ray, out hit, 10000))
                {
                    isFurnX = true;
                    break;
                }
            }

            return isFurnX;
        }

        /// <summary>
        /// A monster only takes the click if it has a WanderWarriorComp under the Follower
        /// component id. Any other hit returns false, so the click falls through to building
        /// selection.
        /// </summary>
        private bool ClickMonster(UnityEngine.Vector2 m_down)
        {
            //若在组队界面，不允许触发
            if (LittleEmpire2.App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.FORMATION_FRAME)) return false;
            LogicObj obj = App.CurGame.LogicSceneMgr.SelectMonster(m_down);
            if (obj != null)
            {
                WanderWarriorComp monsterComp = obj.GetComp(LogicObjCompID.Follower) as WanderWarriorComp;
                if (monsterComp != null)
                {
                    monsterComp.RandomActing();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Passing null deselects. Choosing the same building again toggles it: if it is selected
        /// it goes back to normal and the selection is cleared, otherwise it is selected again.
        /// Choosing a different building first returns the old one to normal and then selects the
        /// new one. The method returns true whenever the call lands on a building, including a
        /// level-locked one, so the click is consumed. It returns false only when the new target is
        /// null.
        /// </summary>
        public bool SelectBuilding(LogicObj selectObj)
        {
            // The previous selection is kept so the cases below can compare old and new.
            LogicObj buildingObj = _buildingObj;
            _buildingObj = selectObj;

            //若已选择建筑，连续两次点击了同一个建筑
            if (_buildingObj == buildingObj && _buildingObj != null)
            {
                if (buildingObj.StateMgr.mCurState is SampleBuildingSelectedState)
                {
                    //玩家主动取消选择建筑，放置建筑
                    buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_NORMAL);
                    _buildingObj = null;
                }
                else//不是建筑被选中状态，切换到建筑被选中状态，显示建造界面
                {
                    SampleBuildingDataComp buildingDataComp = buildingObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                    // These flags are reset the same way as for a newly selected building further
                    // down.
                    buildingDataComp.mIsCanBuild = true;
                    buildingDataComp.mIsOnSelfGround = false;
                    buildingOperationSoundMgr.PlaySelectionSound((GlobalType)buildingDataComp.ServerBuilding.type);
                    buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_SELECTED);
                }
                // The press target from this tap is dropped, so a drag can move the building only
                // after a fresh press on it.
                _CanDestroyObj = null;
                return true;
            }
            else if (buildingObj != null)//选择了另一个建筑,原建筑处于非选择状态
            {
                // The old building leaves selection even when selectObj is null, which is how a
                // tap on empty ground deselects.
                buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_NORMAL);

                //原建筑出界的话,归位并重新计算建筑对应的terrain数据
                if (App.CurGame.LogicSceneMgr.IsForbidenBuild(buildingObj.GameObj.transform.position, buildingObj))
                {
                    SampleBuildingDataComp buildingDataComp = buildingObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                    // A zero m_originalPos counts as unset, meaning no valid cell was recorded
                    // during a drag. In that case the building stays where it is instead of
                    // jumping to the origin.
                    if (buildingDataComp.m_originalPos != UnityEngine.Vector3.zero)
                    {
                        buildingObj.GameObj.transform.position = buildingDataComp.m_originalPos;
                        DataSysBuildings sys = App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings) as DataSysBuildings;
                        // After snapping back, TransformBuilding recomputes the building's terrain
                        // data for the restored position.
                        sys.TransformBuilding(buildingObj);
                    }
                }

            }
            //新建筑初次处在被选中状态,显示建造界面
            if (_buildingObj != buildingObj && _buildingObj != null)
            {
                SampleBuildingDataComp buildingDataComp = _buildingObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                buildingDataComp.mIsCanBuild = true;
                buildingDataComp.mIsOnSelfGround = false;

                // For type 10000002 buildings whose owner is in
                // SampleBuildingProduceCompleteState, a HarvestSelectMsg goes to the GUI instead
                // of entering the selected state. _buildingObj stays set in this case.
                if (buildingDataComp.ServerBuilding.type == 10000002 && buildingDataComp.Owner.StateMgr.mCurState is SampleBuildingProduceCompleteState)
                {
                    HarvestSelectMsg msg = new HarvestSelectMsg("HarvestSelectMsg");
                    msg.logicObj = _buildingObj;
                    App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(msg);
                }
                else
                {
                    int buildingType = buildingDataComp.ServerBuilding.type;
                    PBBuildingConf conf = App.CurGame.ConfigManager.GetBuildingConf(buildingType);
                    DataSysUser player = (DataSysUser)App.CurGame.DataSysMgr.GetDataSys(DataSysID.User);
                    // The lock applies only if the config exists, the user data exists,
                    // buildingLimitLv is specified and the player's level is below it. For
                    // example, with a limit of 5 and level 3 a toast is shown, the selection is
                    // cleared and true is still returned.
                    if (conf != null && player != null && conf.buildingLimitLvSpecified && player.MainUser.level < conf.buildingLimitLv)
                    {
                        UICommon.ShowToast(App.Multilanguage.GetMutiText(conf.buildingToast));
                        _buildingObj = null;
                    }
                    else
                    {
                        _buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_SELECTED);
                        buildingOperationSoundMgr.PlaySelectionSound((GlobalType)buildingDataComp.ServerBuilding.type);
                    }
                }
                _CanDestroyObj = null;
                return true;

            }
            return false;
        }

        /// <summary>
        /// When the scene returns no building (null), the overload deselects any current building
        /// and returns false, so the click chain goes on to terrain.
        /// </summary>
        bool SelectBuilding(UnityEngine.Vector2 m_down)
        {
            return SelectBuilding(App.CurGame.LogicSceneMgr.SelectBuilding(m_down));
        }

        /// <summary>
        /// Outside special camera states, a hit on a CONF-type object starts the crusade camera and
        /// opens the crusade frame.
        /// </summary>
        bool SelectArena(UnityEngine.Vector2 pos)
        {
            NormalCamAI camAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            if (!camAI.IsSpecialCamState())
            {
                LogicObj obj = App.CurGame.LogicSceneMgr.SelectObj(pos, (int)LogicObjTypeID.CONF);
                if (obj != null)
                {
                    camAI.StartCrusade(false);
                    App.CurGame.GUIFrameMgr.Active((int)LittleEmpire2.GameLogic.UI.GUIFrameID.CRUSADE_FRAME);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only the first INDEX-type object is hit-tested. A hit opens the terrain expansion frame,
        /// and the result tells the click chain whether to try the arena next.
        /// </summary>
        bool SelectTerrain(UnityEngine.Vector2 pos)
        {
            if (CommonDialogFrame.m_Instance.isActived || UICommon.IsNetWaitting())
                return false;

            bool bHit = false;
            NormalCamAI camAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
            if (!camAI.IsSpecialCamState())
            {
                List<LogicObj> terrians = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LogicObjTypeID.INDEX);
                if (terrians.Count > 0)
                {
                    bHit = App.CurGame.LogicSceneMgr.HitObj(pos, terrians[0]);
                }
                if (bHit)
                    App.CurGame.GUIFrameMgr.Active((int)GUIFrameID.EXPAND_TERRAIN_FRAME);
            }

            return bHit;
        }

        void ExecuteMoveBuilding()
        {
            if (_buildingObj != null)
            {
                // Grounds are built on the first moving sample of a drag only. Drag exit clears
                // m_DrawGround again.
                if (!m_DrawGround)
                {
                    (App.CurGame.GameStateMgr.CurrentState as BuildingState).ShowAllBuildingsGrounds();
                    App.CurGame.LogicSceneMgr.BuildGround();
                    m_DrawGround = true;
                }
                // The newest drag sample is projected onto the terrain.
                UnityEngine.Vector3 position = App.CurGame.LogicSceneMgr.GetTerrainInsect(_prePosition);
                SampleBuildingDataComp buildingDataComp = _buildingObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                int width = buildingDataComp.width;
                int height = buildingDataComp.height;
                float offsetW;
                if (width % 2 == 0)
                {
                    offsetW = 0f;
                }
                else
                {
                    offsetW = 0.5f;
                }

                float offsetH;
                if (height % 2 == 0)
                {
                    offsetH = 0f;
                }
                else
                {
                    offsetH = 0.5f;
                }
                // Truncates x and z to integers and subtracts 0.5 on odd footprint sides, so
                // odd-sized buildings sit on cell centres. For example, x = 12.7 gives 12 for
                // width 2 and 11.5 for width 3.
                UnityEngine.Vector3 realMapPosition = new UnityEngine.Vector3((int)position.x - offsetW, position.y, (int)position.z - offsetH);   //  建造位置偏移,防止取用int发生计算偏差

                // If the snapped cell has not changed, there is no state change, no data update
                // and no sound, so small finger jitter has no effect.
                if (_buildingObj.Pos == realMapPosition)
                {
                    return;
                }

                _buildingObj.Pos = realMapPosition;




                // Every cell change re-enters the transforming state, and CanBuild then marks the
                // new cell as valid or invalid.
                SampleBuildingTransformingState state = _buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING) as SampleBuildingTransformingState;

                // On a forbidden cell the building is shown there, but the terrain data is not
                // updated through TransformBuilding.
                if (App.CurGame.LogicSceneMgr.IsForbidenBuild(realMapPosition, _buildingObj))
                {
                    state.CanBuild = false;

                    if (Time.time - moveSoundTimer >= MOVE_SOUND_PERIOD)
                    {
                        App.Sound.Play(AudioResources.bad_move, false, true);
                        moveSoundTimer = Time.time;
                    }
                }
                else
                {
                    state.CanBuild = true;

                        DataSysBuildings sys = (DataSysBuildings)App.CurGame.DataSysMgr.GetDataSys(DataSysID.Buildings);
                        // Only valid cells are written to the buildings data system.
                        sys.TransformBuilding(_buildingObj);

                        if (Time.time - moveSoundTimer >= MOVE_SOUND_PERIOD)
                        {
                            App.Sound.Play(AudioResources.good_move, false, true);
                            moveSoundTimer = Time.time;
                        }

                        if(_firstMove)
                        {
                            // The first valid cell of the drag becomes the fallback position that
                            // SelectBuilding snaps back to if the building is left on a forbidden
                            // spot.
                            buildingDataComp.m_originalPos = realMapPosition;
                            _firstMove = false;
                        }

                }

            }

        }



        /// <summary>
        /// Input is ignored while the name frame, a common dialog or a network wait is active. It
        /// is also ignored in special camera states, while surrounding is running, and when the
        /// camera record forbids operation. While surrounding is paused, only clicks get through.
        /// </summary>
        protected override void CaptureInputAction(InputAction action)
        {
            if (CreateNameFrame.m_Instance.isActived)
            {
                return;
            }

            if (CommonDialogFrame.m_Instance.isActived || UICommon.IsNetWaitting())
                return;

            NormalCamAI camAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;

            if (camAI.IsSpecialCamState())
                return;

            if (camAI.SurroudState != NormalCamAI.SurroundState.NotSurrounding && camAI.SurroudState != NormalCamAI.SurroundState.Pause)
                return;

            if (!camAI.CanOperationByRecord)
                return;

            if (camAI.SurroudState == NormalCamAI.SurroundState.Pause && action.ActionID != InputActionID.ONE_POINT_CLICK)
                return;

            switch (action.ActionID)
            {
                case InputActionID.ONE_POINT_DRAG:
                    InputMgr.LogicState = true;
                    OldAngle = Angle = 0;
                    camAI.PrepareLookScale();
                    IA_OnePointDrag drag = action as IA_OnePointDrag;
                    // On the first sample both fields get the same point, so the first move has a
                    // zero delta and the camera does not jump.
                    if (_OldPosition == UnityEngine.Vector2.zero)
                    {
                        _OldPosition = _prePosition = drag.Position;
                    }
                    else
                    {
                        _OldPosition = _prePosition;
                        _prePosition = drag.Position;

                    }

                    // The building moves only if the press that began this gesture landed on the
                    // selected building. Any other drag pans the camera.
                    if (_buildingObj != null && _CanDestroyObj == _buildingObj)
                    {

                        ExecuteMoveBuilding();
                    }
                    else
                    {
                        ExecuteMoveCam();
                    }
                    break;

                case InputActionID.ONE_POINT_PRESS:
                    OldAngle = Angle = 0;
                    // Clearing the samples means the following drag starts from its own first
                    // point.
                    _OldPosition = _prePosition = UnityEngine.Vector2.zero;
                    camAI.PrepareLookScale();
                    IA_OnePointPress press = action as IA_OnePointPress;

                    // If the press is on the selected building, that building becomes the press
                    // target. Otherwise the target is whatever building lies under the finger,
                    // which cannot match _buildingObj, so the drag will pan.
                    if (App.CurGame.LogicSceneMgr.IsSelectBuilding(press.Position, _buildingObj))
                    {
                        _CanDestroyObj = _buildingObj;
                    }
                    else
                    {
                        _CanDestroyObj = App.CurGame.LogicSceneMgr.SelectBuilding(press.Position);
                    }

                    break;

                case InputActionID.ONE_POINT_CLICK:
                    InputMgr.LogicState = false;
                    OldAngle = Angle = 0;
                    _OldPosition = _prePosition = UnityEngine.Vector2.zero;
                    camAI.PrepareLookScale();

                    // If the building list frame is open, it is closed and the main UI returns to
                    // normal. The click then goes on through the chain below.
                    if (App.CurGame.GUIFrameMgr.IsActive((int)GUIFrameID.BUILDING_LIST_FRAME))  //盖住的话，按钮点击无效
                    {
                        App.CurGame.GUIFrameMgr.DeActive((int)GUIFrameID.BUILDING_LIST_FRAME, false);
                        MainUIFrame.Instance.NormalState();
                    }

                    IA_OnePointClick click = action as IA_OnePointClick;
                    UnityEngine.Vector2 pos = click.Position;

                    // Each test consumes the click on a hit. Building selection is reached only
                    // when no button or monster was hit, and terrain and arena are tried only
                    // after that.
                    if (!ClickHarvestGold(pos) && !ClickIndicatorUI(pos) && !ClickMonster(pos))
                    {
                        if (!SelectBuilding(pos))
                        {
                            if (!SelectTerrain(pos))
                            {
                                SelectArena(pos);
                            }
                        }
                    }

                    break;
                case InputActionID.ONE_POINT_DRAG_EXIT:
                    InputMgr.LogicState = false;
                    OldAngle = Angle = 0;
                    _OldPosition = _prePosition = UnityEngine.Vector2.zero;
                    camAI.PrepareLookScale();
                    // Re-arms recording of m_originalPos for the next drag.
                    _firstMove = true;
                    if (_buildingObj != null && _buildingObj.GameObj != null)
                    {
                        if (m_DrawGround)
                        {
                            (App.CurGame.GameStateMgr.CurrentState as BuildingState).HideAllBuildingsGrounds();
                            App.CurGame.LogicSceneMgr.DestroyGround();
                            m_DrawGround = false;
                        }
                        // The final position is checked even if this drag only panned the camera.
                        // A forbidden spot keeps the building in the transforming state with
                        // CanBuild false.
                        if (App.CurGame.LogicSceneMgr.IsForbidenBuild(_buildingObj.GameObj.transform.position, _buildingObj))
                        {
                            SampleBuildingTransformingState state = _buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING) as SampleBuildingTransformingState;

                            state.CanBuild = false;

                            App.Sound.Play(AudioResources.bad_move, false, true);
                        }
                        else
                        {
                            SampleBuildingDataComp buildingDataComp = _buildingObj.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                            buildingDataComp.mIsCanBuild = false;
                            // mIsOnSelfGround is true only when this gesture's press started on
                            // the building itself.
                            buildingDataComp.mIsOnSelfGround = _CanDestroyObj == _buildingObj;
                            _buildingObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_SELECTED);
                        }
                    }

                    break;

                case InputActionID.NONE:
                    _OldPosition = _prePosition = UnityEngine.Vector2.zero;
                    break;

                case InputActionID.TWO_POINT_DRAG:
                    _OldPosition = _prePosition = UnityEngine.Vector2.zero;
                    IA_TwoPointDrag twodrag = action as IA_TwoPointDrag;
                    // Zoom is driven by the distance between StartPosition1 and Position2.
                    float Distant = UnityEngine.Vector2.Distance(twodrag.StartPosition1, twodrag.Position2);
                    camAI.CamLookScale(Distant);

                    // The first sample only stores the reference angle. If that angle happens to
                    // be exactly 0, the next sample is also treated as a first sample.
                    if (OldAngle == 0 && Angle == 0)
                    {
                        UnityEngine.Vector2 FVlz = twodrag.Position2 - twodrag.StartPosition1;
                        OldAngle = UnityEngine.Mathf.Atan2(FVlz.y, FVlz.x);
                    }
                    else
                    {
                        UnityEngine.Vector2 FVlz = twodrag.Position2 - twodrag.StartPosition1;
                        Angle = OldAngle;
                        OldAngle = UnityEngine.Mathf.Atan2(FVlz.y, FVlz.x);
                        // The change of finger angle is converted from radians to degrees, wrapped
                        // into the range -180 to 180, and then folded into -90 to 90. For example,
                        // going from 170° to -170° gives -340, which wraps to +20; a change of 100
                        // folds to -80.
                        float q = (OldAngle - Angle) * 57.29578f;
                        if (q > 180)
                        {
                            q -= 360;
                        }
                        else if (q < -180)
                        {
                            q += 360;
                        }
                        if (q > 90)
                        {
                            q -= 180;
                        }
                        else if (q < -90)
                        {
                            q += 180;
                        }
                        camAI.RotateCam(q);
                    }
                    break;

                case InputActionID.TWO_POINT_DRAG_EXIT:
                    camAI.PrepareLookScale();
                    // Resetting both angles makes the next two-finger gesture start by taking a
                    // new reference.
                    _OldPosition = _prePosition = UnityEngine.Vector2.zero;
					OldAngle = Angle = 0;
                    break;
            }
        }
    }


    /// <summary>
    /// 操作建筑音效管理类
    /// </summary>
    public class BuildingOperationSoundMgr
    {
        /// <summary>
        /// Maps building types to selection sounds. PlaySelectionSound falls back to adorning for
        /// any type that is not listed here.
        /// </summary>
        private Dictionary<GlobalType, AudioResources> m_DictBuildingSelectSound = new Dictionary<GlobalType, AudioResources>();

        /// <summary>
        /// These flags make OnValidMove and OnInvalidMove play their sound once per run of moves of
        /// the same kind, with each call clearing the other flag. For example, valid, valid,
        /// invalid, valid plays good, bad, good. OnMoveExit clears both flags.
        /// </summary>
        private bool m_HasPlayMoveSoundCorrect = false;
        private bool m_HasPlayMoveSoundError = false;

        public BuildingOperationSoundMgr()
        {
            m_DictBuildingSelectSound[GlobalType.Barracks] = AudioResources.produce1;
            m_DictBuildingSelectSound[GlobalType.ElfTreeHouse] = AudioResources.produce1;

            m_DictBuildingSelectSound[GlobalType.Goldmine] = AudioResources.produce2;

            m_DictBuildingSelectSound[GlobalType.Forgingshop] = AudioResources.produce3;

            m_DictBuildingSelectSound[GlobalType.Castle] = AudioResources.castle;

            m_DictBuildingSelectSound[GlobalType.Warehouse] = AudioResources.coins_collect;

            m_DictBuildingSelectSound[GlobalType.GemFactory] = AudioResources.technology;
        }

        public void PlaySelectionSound(GlobalType buildingType)
        {
            AudioResources sound;
            if (!m_DictBuildingSelectSound.TryGetValue(buildingType, out sound))
            {
                sound = AudioResources.adorning;
            }

            App.Sound.Play(sound, false, false);
        }

        public void OnValidMove()
        {
            if (m_HasPlayMoveSoundError == true)
            {
                m_HasPlayMoveSoundError = false;
            }
            if (m_HasPlayMoveSoundCorrect == false)
            {
                App.Sound.Play(AudioResources.good_move, false, true);
                m_HasPlayMoveSoundCorrect = true;
            }

        }


        public void OnInvalidMove()
        {
            if (m_HasPlayMoveSoundCorrect == true)
            {
                m_HasPlayMoveSoundCorrect = false;
            }
            if (m_HasPlayMoveSoundError == false)
            {
                App.Sound.Play(AudioResources.bad_move, false, true);
                m_HasPlayMoveSoundError = true;
            }

        }

        public void OnMoveExit()
        {
            m_HasPlayMoveSoundCorrect = false;
            m_HasPlayMoveSoundError = false;
        }


    }


}
