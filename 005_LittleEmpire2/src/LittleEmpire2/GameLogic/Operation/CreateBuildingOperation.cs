/*
 * Handles input while a newly created building is being placed. The constructor registers
 * CaptureInputAction and builds the ground grid, and Release unregisters it, puts the cached
 * building back to normal if the game is still in the building state, and destroys the grid. A
 * press sets m_creatingBuilding to m_cacheDestroyObj only when the press hits that building. The
 * first drag sample of a gesture fixes _bCanDestroy, and later samples then either move the
 * building cell by cell or pan the camera. Two-finger drags zoom, and they rotate by the signed
 * angle between successive finger vectors.
 */
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.LogicObjs.Building;
using UnityEngine;
using LittleEmpire2.GameLogic.GameState;

namespace LittleEmpire2.GameLogic.Operation
{
    class CreateBuildingOperation : OperationMgr
    {
        /// <summary>
        /// The building being placed. This class reads it but never assigns it.
        /// </summary>
        public LogicObj m_cacheDestroyObj;
        /// <summary>
        /// Set on each press to m_cacheDestroyObj when the press hits it, and to null otherwise.
        /// </summary>
        public LogicObj m_creatingBuilding;

        /// <summary>
        /// Whether the first drag sample of the current gesture lies on the cached building.
        /// _firstOP keeps this value fixed for the rest of the gesture.
        /// </summary>
        private bool _bCanDestroy;
        private bool _firstMove = true;

        private bool _firstOP = true;
        /// <summary>
        /// The previous drag sample. Vector2.zero means no sample has been taken yet.
        /// </summary>
        private Vector2 _prePositionForBuilding = Vector2.zero;
        /// <summary>
        /// The newest drag sample, which is the one ExecuteMoveBuilding projects onto the terrain.
        /// </summary>
        private Vector2 _OldPositionForBuilding = Vector2.zero;
        /// <summary>
        /// The previous and current two-finger vectors used for rotation. A zero cur means the next
        /// sample only records a reference vector.
        /// </summary>
        private Vector2 old = Vector2.zero;
        private Vector2 cur = Vector2.zero;


        public CreateBuildingOperation()
        {
            mInputActionListener = new InputActionListener();
            mInputActionListener.isEnabled = true;
            mInputActionListener.LeftInputAction += CaptureInputAction;
            mInputActionListener.value = InputActionPrior.INPUT_OP;
            App.Input.RegisterListener(mInputActionListener);
            // The ground grid stays visible for the whole lifetime of the operation until Release
            // destroys it.
            App.CurGame.LogicSceneMgr.BuildGround();
        }

        public override void Release()
        {
            App.Input.UnRegisterListener(mInputActionListener);
            if (App.CurGame.GameStateMgr.CurrentState is BuildingState)      //若当前为建造状态，则切换至普通状态
            {
                if (m_cacheDestroyObj != null)
                {
                    m_cacheDestroyObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_NORMAL);
                }
            }
            App.CurGame.LogicSceneMgr.DestroyGround();
        }

        void ExecuteMoveBuilding()
        {
            //拖拽是否在建筑上
            if (m_creatingBuilding == m_cacheDestroyObj)
            {
                Vector3 position = App.CurGame.LogicSceneMgr.GetTerrainInsect(_OldPositionForBuilding);
                SampleBuildingDataComp buildingDataComp = m_creatingBuilding.GetComp(LogicObjCompID.Navi) as SampleBuildingDataComp;
                int width = buildingDataComp.width;
                int height = buildingDataComp.height;

                float offsetW = 0;
                float offsetH = 0;
                if (width % 2 == 0)
                {
                    offsetW = 0f;
                }
                else
                {
                    offsetW = 0.5f;
                }

                if (height % 2 == 0)
                {
                    offsetH = 0f;
                }
                else
                {
                    offsetH = 0.5f;
                }

                // Uses the same snapping as for existing buildings: truncate to an integer and
                // subtract 0.5 on odd sides. For example, z = 7.4 gives 7 for height 2 and 6.5 for
                // height 1.
                Vector3 realMapPosition = new Vector3((int)position.x - offsetW, position.y, (int)position.z - offsetH);   //  建造位置偏移,防止取用int发生计算偏差

                // An unchanged cell skips the state change entirely.
                if (realMapPosition == m_creatingBuilding.Pos)
                {
                    return;
                }

                m_creatingBuilding.Pos = realMapPosition;

                // Each cell change re-enters the creating state, and Enable records whether the
                // cell is buildable.
                var state = m_cacheDestroyObj.StateMgr.ChangeToState((int)LogicObjStateID.SAMPLE_BUILDING_CREATING);

                if (App.CurGame.LogicSceneMgr.IsForbidenBuild(realMapPosition, m_creatingBuilding))
                {
                    (state as SampleBuildingCreatingState).Enable = false;
                }
                else
                {
                    (state as SampleBuildingCreatingState).Enable = true;
                    if(_firstMove)
                    {
                        // The first valid cell of the drag is stored as m_originalPos, and drag
                        // exit re-arms this.
                        buildingDataComp.m_originalPos = realMapPosition;
                        _firstMove = false;
                    }
                }
            }
        }

        //只移动摄像机
        void ExecuteMoveCamByBuilding()
        {
            // Pans by three times the newest-minus-previous terrain delta, which is the same
            // direction as the finger.
            UnityEngine.Vector3 oldposition = App.CurGame.LogicSceneMgr.GetTerrainInsect(_prePositionForBuilding);
            UnityEngine.Vector3 position = App.CurGame.LogicSceneMgr.GetTerrainInsect(_OldPositionForBuilding);

            UnityEngine.Vector2 v = new UnityEngine.Vector2(-oldposition.x + position.x, -oldposition.z + position.z);

            (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).CamMove(v * 3);
        }

        void ExecuteMoveCam()
        {
            // Pans by previous minus newest terrain point, so the camera moves against the finger.
            UnityEngine.Vector3 oldposition = App.CurGame.LogicSceneMgr.GetTerrainInsect(_prePositionForBuilding);
            UnityEngine.Vector3 position = App.CurGame.LogicSceneMgr.GetTerrainInsect(_OldPositionForBuilding);

            UnityEngine.Vector2 v = new UnityEngine.Vector2(oldposition.x - position.x, oldposition.z - position.z);

            (App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI).CamMove(v);
        }

        protected override void CaptureInputAction(InputAction action)
        {
            switch (action.ActionID)
            {
                case InputActionID.ONE_POINT_DRAG:
                    IA_OnePointDrag drag = action as IA_OnePointDrag;
                    // Because a press already sets both samples to the press point, the first drag
                    // usually goes through the shifting branch.
                    if (_prePositionForBuilding == UnityEngine.Vector2.zero)
                    {
                        _OldPositionForBuilding = _prePositionForBuilding = drag.Position;
                    }
                    else
                    {
                        _prePositionForBuilding = _OldPositionForBuilding;
                        _OldPositionForBuilding = drag.Position;

                    }
                    // Only the first drag sample decides _bCanDestroy, so a drag that starts off
                    // the building keeps panning even if it later passes over the building.
                    if (_firstOP)
                    {
                        _firstOP = false;
                        _bCanDestroy = App.CurGame.LogicSceneMgr.IsSelectBuilding(drag.Position, m_cacheDestroyObj);
                    }

                    if (m_creatingBuilding != null && _bCanDestroy)
                    {
                        ExecuteMoveBuilding();
                    }
                    else
                    {
                        ExecuteMoveCam();
                    }
                    break;

                case InputActionID.ONE_POINT_PRESS:
                    IA_OnePointPress press = action as IA_OnePointPress;

                    m_creatingBuilding = App.CurGame.LogicSceneMgr.SelectBuilding(press.Position);
                    _prePositionForBuilding = _OldPositionForBuilding = press.Position;


                    //创建和删除此建筑相同
                    if (App.CurGame.LogicSceneMgr.IsSelectBuilding(press.Position, m_cacheDestroyObj))
                    {
                        m_creatingBuilding = m_cacheDestroyObj;
                    }
                    else
                    {
                        m_creatingBuilding = null;
                    }

                    break;

                case InputActionID.ONE_POINT_DRAG_EXIT:
                    NormalCamAI camAIForUP = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
                    camAIForUP.PrepareLookScale();
                    _prePositionForBuilding = _OldPositionForBuilding = UnityEngine.Vector2.zero;
                    old = cur = Vector2.zero;
                    // Re-arming _firstOP and _firstMove lets the next gesture decide again whether
                    // it moves the building.
                    _firstOP = true;
                    _firstMove = true;
                    break;

                case InputActionID.ONE_POINT_CLICK:
                    NormalCamAI camAIforEND = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
                    camAIforEND.PrepareLookScale();
                    old = cur = _prePositionForBuilding = _OldPositionForBuilding = UnityEngine.Vector2.zero;
                    break;

                case InputActionID.NONE:
                    break;

                case InputActionID.TWO_POINT_DRAG:
                    NormalCamAI camAI1 = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
                    IA_TwoPointDrag twodrag1 = action as IA_TwoPointDrag;
                    float Distant = UnityEngine.Vector2.Distance(twodrag1.StartPosition1, twodrag1.Position2);
                    camAI1.CamLookScale(Distant);

                    if (cur == UnityEngine.Vector2.zero)
                    {
                        cur = twodrag1.Position2 - twodrag1.StartPosition1;
                    }
                    else
                    {
                        old = cur;
                        cur = twodrag1.Position2 - twodrag1.StartPosition1;

                        // Vector2.Angle is unsigned, from 0 to 180. The z value of the cross
                        // product supplies the sign, and a positive z means turning
                        // counterclockwise in screen x/y. For example, going from (1,0) to (0,1)
                        // gives an angle of 90 and z = 1, so RotateCam(90). Parallel vectors give
                        // z = 0 and take the negative branch.
                        float angle = UnityEngine.Vector2.Angle(old, cur);
                        UnityEngine.Vector3 cross = UnityEngine.Vector3.Cross(new UnityEngine.Vector3(old.x, old.y, 0), new UnityEngine.Vector3(cur.x, cur.y, 0));

                        if (cross.z > 0)
                        {
                            camAI1.RotateCam(angle);
                        }
                        else
                        {
                            camAI1.RotateCam(-angle);
                        }
                    }
                    break;

                case InputActionID.TWO_POINT_DRAG_EXIT:
                    NormalCamAI camAI2 = App.CurGame.LogicSceneMgr.GameCamera.m_AI as NormalCamAI;
                    camAI2.PrepareLookScale();
                    // Clearing cur makes the next two-finger gesture start by taking a new
                    // reference vector.
                    old = cur = _prePositionForBuilding = _OldPositionForBuilding = UnityEngine.Vector2.zero;
                    break;
            }
        }
    }
}
