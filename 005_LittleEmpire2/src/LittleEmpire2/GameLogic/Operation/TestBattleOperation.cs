/*
 * Test input mode that pans the camera with one-finger drags and zooms it with two-finger drags,
 * without rotation. While isCreateUnit is set, presses and clicks pass their screen point to
 * CreateAvatar, which projects it onto the terrain. The constructor registers the listener, and
 * Release must be called to unregister it.
 */
using LittleEmpire2.Base.InputManager;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Operation
{
    class TestBattleOperation:OperationMgr
    {
        private Vector2 beginPos;
        private Vector2 endPos;
        private Vector2 mBeginPos;
        private Vector2 mEndPos;
        /// <summary>
        /// Public switch, on by default, that gates CreateAvatar on presses and clicks.
        /// </summary>
        public bool isCreateUnit = true;
        public TestBattleOperation()
            : base()
        {
            mInputActionListener = new InputActionListener();
            mInputActionListener.isEnabled = true;
            mInputActionListener.LeftInputAction = CaptureInputAction;
            mInputActionListener.value = InputActionPrior.INPUT_OP;
            App.Input.RegisterListener(mInputActionListener);
        }

        public override void Release()
        {
            App.Input.UnRegisterListener(mInputActionListener);
        }

        private void CreateAvatar(Vector2 pos)
        {
            Vector3 point = App.CurGame.LogicSceneMgr.GetTerrainInsect(pos);
        }

        /// <summary>
        /// Pans by the terrain point under begin minus the one under end, in x/z; requires the
        /// camera AI to be a NormalCamAI.
        /// </summary>
        void ExecuteMoveCam()
        {
            Vector3 endPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(endPos);
            Vector3 beginPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(beginPos);
            Vector2 offset = new Vector2(beginPosPoint.x - endPosPoint.x, beginPosPoint.z - endPosPoint.z);
            (App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI).CamMove(offset);
        }

        void ExecuteSelect()
        {
        }

        protected override void CaptureInputAction(InputAction inputAction)
        {
            switch (inputAction.ActionID)
            {
                case InputActionID.ONE_POINT_DRAG:
                    IA_OnePointDrag onePointDrag = inputAction as IA_OnePointDrag;
                    // Zero means no drag is in progress: the first event records the point and
                    // pans by zero, and later events pan by the motion since the previous event.
                    if (beginPos == Vector2.zero)
                    {
                        beginPos = endPos = onePointDrag.Position;
                    }
                    else
                    {
                        beginPos = endPos;
                        endPos = onePointDrag.Position;
                    }
                    ExecuteMoveCam();
                    break;
                case InputActionID.ONE_POINT_PRESS:
                    IA_OnePointPress mIA_OnePointPress = inputAction as IA_OnePointPress;
                    if (this.isCreateUnit)
                    {
                        CreateAvatar(mIA_OnePointPress.Position);
                    }
                    break;
                case InputActionID.ONE_POINT_DRAG_EXIT:
                    // Resetting here makes the next drag start fresh instead of jumping from the
                    // last point.
                    beginPos = endPos = Vector2.zero;
                    break;
                case InputActionID.ONE_POINT_CLICK:
                    IA_OnePointClick mIA_OnePointClick = inputAction as IA_OnePointClick;
                    if (this.isCreateUnit)
                    {
                        CreateAvatar(mIA_OnePointClick.Position);
                    }
                    break;
                case InputActionID.TWO_POINT_DRAG:
                    LittleEmpire2.GameLogic.Camera.NormalCamAI tmpCamAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI; 
                    IA_TwoPointDrag twoPointDrag = inputAction as IA_TwoPointDrag;
                    // The zoom input is the distance from the first finger's start point to the
                    // second finger's current point.
                    float scale = Vector2.Distance(twoPointDrag.StartPosition1, twoPointDrag.Position2);
                    tmpCamAI.CamLookScale(scale);
                    break;
                case InputActionID.TWO_POINT_DRAG_EXIT:
                    LittleEmpire2.GameLogic.Camera.NormalCamAI tmpCamAIUp = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI; 
                    tmpCamAIUp.PrepareLookScale();//保存当前摄像机追踪值，下次缩放从此值起始变化
                    // Also clears the drag points so that a one-finger drag after the pinch starts
                    // fresh.
                    beginPos = endPos = Vector2.zero;
                    break;
            }
        }
    }
}
