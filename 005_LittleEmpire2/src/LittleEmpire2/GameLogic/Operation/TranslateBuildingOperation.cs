/*
 * Lets the player move buildings. The constructor takes the initially selected building, registers
 * the input listener and builds the placement ground; Release undoes both and, while the game is
 * still in BuildingState, returns the current and previous selections to normal. A press selects
 * the building under the finger and updates the city UI. Drags then move that building alone,
 * every RES object in the transforming state, or every RES object not in SampleBuildingToBagState,
 * according to TransformMode, or they pan the camera when nothing is selected. Two-finger drags
 * zoom and rotate the camera.
 */
using System.Collections.Generic;
using LittleEmpire2.Base.InputManager;
using UnityEngine;


namespace LittleEmpire2.GameLogic.Operation
{
    class TranslateBuildingOperation:OperationMgr
    {
        /// <summary>
        /// Building moved by drags; null makes drags pan the camera instead.
        /// </summary>
        internal LittleEmpire2.GameLogic.LogicObjs.LogicObj selectObj;
        /// <summary>
        /// When set and a building is selected, a press sends ToBoxMsg from ExecuteSelect and
        /// leaves all building states unchanged.
        /// </summary>
        public bool CanConfirm = false;
        /// <summary>
        /// Any value other than 0 or 1 takes the all-buildings path in CaptureInputAction.
        /// </summary>
        public int TransformMode = 0;//0 是单个移动，1是横排移动，2是全部移动
        // Switched by the city screen's continue-to-box button.
        public bool placeInBox = false;
        /// <summary>
        /// Selection from before the latest press; ExecuteSelect returns it to normal and Release
        /// resets it.
        /// </summary>
        private LittleEmpire2.GameLogic.LogicObjs.LogicObj lastSelectObj;
        /// <summary>
        /// True until the first buildable spot of a drag is stored as the building's original
        /// position; it is reset when the drag ends.
        /// </summary>
        private bool firstTransform = true;
        private Vector2 beginPos;
        private Vector2 endPos;
        /// <summary>
        /// Finger-to-finger vectors of the last two pinch events; zero means there is no rotation
        /// baseline yet.
        /// </summary>
        private Vector2 beginAnglePos;
        private Vector2 endAnglePos;

        public TranslateBuildingOperation(LittleEmpire2.GameLogic.LogicObjs.LogicObj logicObj)
        {
            selectObj = logicObj;
            mInputActionListener = new InputActionListener();
            mInputActionListener.isEnabled = true;
            mInputActionListener.LeftInputAction = CaptureInputAction;
            mInputActionListener.value = InputActionPrior.INPUT_OP;
            App.Input.RegisterListener(mInputActionListener);
            TransformMode = 0;
            App.CurGame.LogicSceneMgr.BuildGround();
        }
        public LittleEmpire2.GameLogic.LogicObjs.LogicObj CurrentSelectBuilding
        {
            get{ return selectObj; }
        }

        public override void Release()
        {
            App.Input.UnRegisterListener(mInputActionListener);
            // State changes happen only while the game is still in BuildingState; the ground is
            // destroyed in any case.
            if (App.CurGame.GameStateMgr.CurrentState is LittleEmpire2.GameLogic.GameState.BuildingState)
            {
                if (selectObj != null)
                {
                    selectObj.StateMgr.ChangeToState(LittleEmpire2.GameLogic.LogicObjs.LogicObjStateID.SAMPLE_BUILDING_NORMAL);
                }
                if (lastSelectObj != null)
                {
                    lastSelectObj.StateMgr.ChangeToState(LittleEmpire2.GameLogic.LogicObjs.LogicObjStateID.SAMPLE_BUILDING_NORMAL);
                }
           
            }
            App.CurGame.LogicSceneMgr.DestroyGround();
        }

        /// <summary>
        /// Requires selectObj to carry a SampleBuildingDataComp under the Navi id and to be in
        /// SampleBuildingTransformingState, which ExecuteSelect sets.
        /// </summary>
        void ExecuteMoveBuilding()
        {
            if (selectObj != null)
            {
                Vector3 endPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(this.endPos);
                LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingDataComp dataComp = selectObj.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Navi) as LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingDataComp;
                int xWide = dataComp.width;
                int zWide = dataComp.height;
                float offsetX = 0f;
                float offsetZ = 0f;
                if (xWide % 2 == 0)
                {
                    offsetX = 0f;
                }
                else
                {
                    offsetX = 0.5f;
                }
                if (zWide % 2 == 0)
                {
                    offsetZ = 0f;
                }
                else
                {
                    offsetZ = 0.5f;
                }
                // Snaps to the grid by truncating x and z and subtracting 0.5 on each axis whose
                // footprint is odd: a hit at (7.8, y, 3.2) for a 3x2 building gives (6.5, y, 3).
                // Truncation goes toward zero, so -2.7 becomes -2.
                Vector3 finalPos = new Vector3((int)endPos.x - offsetX, endPos.y, (int)endPos.z - offsetZ);
                // The building moves even onto a forbidden spot; only CanBuild records whether it
                // may stay there.
                selectObj.GameObj.transform.position = finalPos;
                LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingTransformingState transformingState = selectObj.StateMgr.mCurState as LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingTransformingState;
                if (App.CurGame.LogicSceneMgr.IsForbidenBuild(finalPos, selectObj))
                {
                    transformingState.CanBuild = false;
                }
                else
                {
                    transformingState.CanBuild = true;
                    LittleEmpire2.GameLogic.DataSystem.DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.Buildings) as LittleEmpire2.GameLogic.DataSystem.DataSysBuildings;
                    dataSysBuildings.TransformBuilding(selectObj);
                    if (firstTransform)
                    {
                        dataComp.m_originalPos = finalPos;
                        firstTransform = false;
                    }
                }

                //发现选择到屏幕外面了，移动下摄像机
                Vector3 objPos = App.CurGame.LogicSceneMgr.GameCamera.camera.WorldToScreenPoint(finalPos);
                // The bounds are in screen pixels; once the building's projected position leaves
                // them, the camera follows the finger.
                if (objPos.x < 0 || objPos.x > Screen.width || objPos.y < 0 || objPos.y > Screen.height)
                {
                    ExecuteMoveCamByBuilding();
                }
            }
        }

        /// <summary>
        /// Applies the drag delta, truncated to whole units, to every RES object in
        /// SampleBuildingTransformingState; subtracting begin minus end makes them follow the
        /// finger. For example, terrain x going from 5.9 to 4.2 gives (int)1.7 = 1, so x drops by
        /// 1. Because begin moves up every event, steps under one unit move nothing.
        /// </summary>
        void ExecuteMoveRow()
        {
            Vector3 beginPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(this.beginPos);
            Vector3 endPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(this.endPos);
            Vector2 moveOffset = new Vector2((int)(beginPos.x - endPos.x), (int)(beginPos.z - endPos.z));
            LittleEmpire2.GameLogic.DataSystem.DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.Buildings) as LittleEmpire2.GameLogic.DataSystem.DataSysBuildings;
            List<LittleEmpire2.GameLogic.LogicObjs.LogicObj> buildingList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LittleEmpire2.GameLogic.LogicObjs.LogicObjTypeID.RES);
            foreach (LittleEmpire2.GameLogic.LogicObjs.LogicObj logicObj in buildingList)
            {
                if(logicObj.StateMgr.mCurState is LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingTransformingState)
                {
                    Vector3 position = logicObj.GameObj.transform.position - new Vector3(moveOffset.x, 0, moveOffset.y);
                    logicObj.GameObj.transform.position = position;
                    dataSysBuildings.TransformBuilding(logicObj);
                }  
            }
        }

        /// <summary>
        /// Same whole-unit delta as ExecuteMoveRow, but applied to every RES object except those in
        /// SampleBuildingToBagState.
        /// </summary>
        void ExecuteMoveAllBuilding()
        {
            Vector3 beginPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(this.beginPos);
            Vector3 endPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(this.endPos);
            Vector2 moveOffset = new Vector2((int)(beginPos.x - endPos.x), (int)(beginPos.z - endPos.z));
            LittleEmpire2.GameLogic.DataSystem.DataSysBuildings dataSysBuildings = App.CurGame.DataSysMgr.GetDataSys(LittleEmpire2.GameLogic.DataSystem.DataSysID.Buildings) as LittleEmpire2.GameLogic.DataSystem.DataSysBuildings;
            List<LittleEmpire2.GameLogic.LogicObjs.LogicObj> buildingList = App.CurGame.LogicSceneMgr.GetLogicObjsByType((int)LittleEmpire2.GameLogic.LogicObjs.LogicObjTypeID.RES);
            foreach (LittleEmpire2.GameLogic.LogicObjs.LogicObj logicObj in buildingList)
            {
                if (!(logicObj.StateMgr.mCurState is LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingToBagState))
                {
                    Vector3 position = logicObj.GameObj.transform.position - new Vector3(moveOffset.x, 0, moveOffset.y);
                    logicObj.GameObj.transform.position = position;
                    dataSysBuildings.TransformBuilding(logicObj);
                }
            }
        }

        /// <summary>
        /// With a selection and CanConfirm set, this only calls TransformState and sends ToBoxMsg.
        /// Otherwise the UI switches to transform state for an empty press or to-box state for a
        /// hit. Reselecting the same object stops there. Otherwise the previous object returns to
        /// normal unless it is in the to-bag state, and the new one enters the transforming state
        /// that ExecuteMoveBuilding needs. Requires the CITY_MAIN_UI_FRAME frame to be a
        /// CityMainUIFrame.
        /// </summary>
        void ExecuteSelect()
        {
            LittleEmpire2.GameLogic.UI.CityMainUIFrame uiFrame = App.CurGame.GUIFrameMgr.GetFrame(LittleEmpire2.GameLogic.UI.GUIFrameID.CITY_MAIN_UI_FRAME) as LittleEmpire2.GameLogic.UI.CityMainUIFrame;
            if (selectObj != null && CanConfirm)
            {
                uiFrame.TransformState();
                LittleEmpire2.GameLogic.UI.GUIMsg guiMsg = new LittleEmpire2.GameLogic.UI.GUIMsg("ToBoxMsg");
                App.CurGame.GUIFrameMgr.mMsgMgr.SendMsg(guiMsg);
                return;
            }
            else if (selectObj == null)
            {
                uiFrame.TransformState();
            }
            else
            {
                uiFrame.ToBoxState();
            }

            if (selectObj == lastSelectObj)
            {
                return;
            }

            if ((lastSelectObj != null) && (!(lastSelectObj.StateMgr.mCurState is LittleEmpire2.GameLogic.LogicObjs.Building.SampleBuildingToBagState)))
            {
                lastSelectObj.StateMgr.ChangeToState(LittleEmpire2.GameLogic.LogicObjs.LogicObjStateID.SAMPLE_BUILDING_NORMAL);
            }
           
            if (selectObj != null)
            {
                selectObj.StateMgr.ChangeToState(LittleEmpire2.GameLogic.LogicObjs.LogicObjStateID.SAMPLE_BUILDING_TRANSFORMING);
            }
        }

        void ExecuteSelectRow()
        {
        }

        void ExecuteAllSelect()
        {

        }

        /// <summary>
        /// Pans by the terrain point under begin minus the one under end, in x/z, the same as the
        /// other operation modes.
        /// </summary>
        void ExecuteMoveCam()
        {
            Vector3 endPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(endPos);
            Vector3 beginPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(beginPos);
            Vector2 offset = new Vector2(beginPosPoint.x - endPosPoint.x, beginPosPoint.z - endPosPoint.z);
            (App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI).CamMove(offset);
        }

        /// <summary>
        /// Uses end minus begin, the reverse of ExecuteMoveCam, tripled: a finger moving two
        /// terrain units along +x pans by (6, 0).
        /// </summary>
        void ExecuteMoveCamByBuilding()
        {
            Vector3 endPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(endPos);
            Vector3 beginPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(beginPos);
            Vector2 offset = new Vector2(-beginPosPoint.x + endPosPoint.x, -beginPosPoint.z + endPosPoint.z);
            (App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI).CamMove(offset*3);
        }
        

        protected override void CaptureInputAction(InputAction inputAction)
        {
            switch (inputAction.ActionID)
            {
                case InputActionID.ONE_POINT_DRAG:
                    IA_OnePointDrag onePointDrag = inputAction as IA_OnePointDrag;

                    // Zero means no drag is active. A press sets both points to its position, so
                    // the first drag after a press already moves by the distance from the press
                    // point.
                    if (beginPos == Vector2.zero)
                    {
                        beginPos = endPos = onePointDrag.Position;
                    }
                    else
                    {
                        beginPos = endPos;
                        endPos = onePointDrag.Position;
                    }
                    if (selectObj != null)
                    {
                        if (TransformMode == 0)
                        {
                            ExecuteMoveBuilding();
                        }
                        else if (TransformMode == 1)
                        {
                            ExecuteMoveRow();
                        }
                        else
                        {
                            ExecuteMoveAllBuilding();
                        }
                    }
                    else
                    {
                        ExecuteMoveCam();
                    }
                    break;
                case InputActionID.ONE_POINT_PRESS:
                    IA_OnePointPress onePointPress = inputAction as IA_OnePointPress;
                    // The previous selection must be saved before SelectBuilding replaces it,
                    // since ExecuteSelect compares the two and resets the old one.
                    lastSelectObj = selectObj;
                    beginPos = endPos = onePointPress.Position;
                    selectObj = App.CurGame.LogicSceneMgr.SelectBuilding(onePointPress.Position);
                    if (TransformMode == 0)
                    {
                        ExecuteSelect();
                    }
                    else if (TransformMode == 1)
                    {
                        ExecuteSelectRow();
                    }
                    else
                    {
                        ExecuteAllSelect();
                    }
                    break;
                case InputActionID.ONE_POINT_DRAG_EXIT:
                    LittleEmpire2.GameLogic.Camera.NormalCamAI tmpCamAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI; 
                    tmpCamAI.PrepareLookScale();
                    beginPos = endPos = Vector2.zero;
                    beginAnglePos = endAnglePos = Vector2.zero;
                    // Lets the next drag record a new original position.
                    firstTransform = true;
                    break;
                // A click clears drag and rotation tracking but leaves the selection as it is.
                case InputActionID.ONE_POINT_CLICK:
                    LittleEmpire2.GameLogic.Camera.NormalCamAI tmpCamAIX = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI; 
                    tmpCamAIX.PrepareLookScale();
                    beginPos = endPos = Vector2.zero;
                    beginAnglePos = endAnglePos = Vector2.zero;
                     break;
                case InputActionID.TWO_POINT_DRAG:
                    LittleEmpire2.GameLogic.Camera.NormalCamAI tmpCamAI1 = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI; 
                    IA_TwoPointDrag twoPointDrag = inputAction as IA_TwoPointDrag;
                    // Zoom input is the distance from the first finger's start point to the second
                    // finger's current point.
                    float scale = Vector2.Distance(twoPointDrag.StartPosition1, twoPointDrag.Position2);
                    tmpCamAI1.CamLookScale(scale);
                    if (beginAnglePos == Vector2.zero)
                    {
                        beginAnglePos = twoPointDrag.Position2 - twoPointDrag.StartPosition1;
                    }
                    else
                    {
                        endAnglePos = beginAnglePos;
                        beginAnglePos = twoPointDrag.Position2 - twoPointDrag.StartPosition1;
                        // Vector2.Angle gives an unsigned angle up to 180 degrees, and the z of
                        // the cross product gives its sign: going from (1, 0) to (0, 1) gives 90
                        // with z = 1, so RotateCam(90) is called, while the reverse gives -90.
                        float angle = Vector2.Angle(endAnglePos, beginAnglePos);
                        Vector3 xk = Vector3.Cross(new Vector3(endAnglePos.x, endAnglePos.y, 0), new Vector3(beginAnglePos.x, beginAnglePos.y, 0));
                        if (xk.z > 0)
                        {
                            tmpCamAI1.RotateCam(angle);
                        }
                        else
                        {
                            tmpCamAI1.RotateCam(-angle);
                        }
                    }
                    break;
                case InputActionID.TWO_POINT_DRAG_EXIT:
                    LittleEmpire2.GameLogic.Camera.NormalCamAI tmpCamAIXX = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI; 
                    tmpCamAIXX.PrepareLookScale();
                    // Clears the drag points so that a one-finger drag after the pinch starts
                    // fresh.
                    beginPos = endPos = Vector2.zero;
                    beginAnglePos = endAnglePos = Vector2.zero;
                    break;
            }
        }
    }
}
