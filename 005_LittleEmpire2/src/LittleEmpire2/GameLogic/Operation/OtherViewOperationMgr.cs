/*
 * Handles input while viewing another player's city: the constructor registers a listener that
 * routes every input action to CaptureInputAction, and Release must be called to unregister it.
 * One-finger drags pan the camera, two-finger drags zoom and rotate it, and a tap on a GAME_EVENT
 * object opens the help-speed-up frame for that object. beginPos and endPos carry a drag between
 * events, with Vector2.zero meaning no drag is in progress, and beginAngle and endAngle do the
 * same for rotation.
 */
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.LogicObjs;
using LittleEmpire2.GameLogic.UI;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Operation
{
    class OtherViewOperationMgr:OperationMgr
    {
        private Vector2 beginPos;
        private Vector2 endPos;
        private Vector2 mBeginPos;
        private Vector2 mEndPos;
        private Vector2 mMoveOffset;
        private float beginAngle;
        private float endAngle;
        public OtherViewOperationMgr():base()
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

        /// <summary>
        /// Projects both screen points onto the terrain and pans by begin minus end in world x/z:
        /// begin hitting (10, 0, 5) and end hitting (12, 0, 5) pans by (-2, 0).
        /// </summary>
        void ExecuteMoveCam()
        {
            Vector3 endPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(endPos);
            Vector3 beginPosPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(beginPos);
            Vector2 offset = new Vector2(beginPosPoint.x - endPosPoint.x, beginPosPoint.z - endPosPoint.z);
            (App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI).CamMove(offset);
        }

        protected override void CaptureInputAction(InputAction inputAction)
        {
            // Most cases call into this camera AI, so it must be a NormalCamAI.
            LittleEmpire2.GameLogic.Camera.NormalCamAI tmpCamAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI;
            switch (inputAction.ActionID)
            {
                case InputActionID.ONE_POINT_DRAG:
                    // Flags a drag for InputMgr and drops any rotation baseline so a later pinch
                    // starts fresh.
                    InputMgr.IA_IsDrag = true;
                    beginAngle = endAngle = 0;
                    tmpCamAI.PrepareLookScale();
                    IA_OnePointDrag onePointDrag = inputAction as IA_OnePointDrag;
                    // The first drag event after a reset only records the point and pans by zero;
                    // later ones shift the old end into begin, so each pan covers only the motion
                    // since the previous event.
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
                    break;
                case InputActionID.ONE_POINT_CLICK:
                    InputMgr.IA_IsDrag = false;
                    beginAngle = endAngle = 0;
                    beginPos = endPos = Vector2.zero;
                    tmpCamAI.PrepareLookScale();
                    IA_OnePointClick inputOnPointClick = inputAction as IA_OnePointClick;
                    Vector2 touchPos = inputOnPointClick.Position;
                    // A tap on one of the friend's buildings offers to help speed it up.
                    LogicObj building = App.CurGame.LogicSceneMgr.SelectObj(touchPos, LogicObjTypeID.GAME_EVENT);
                    // On a hit, the target is stored in the frame before the frame is activated;
                    // the cast assumes this frame id is a HelpSpeedUpFrame.
                    if (building != null)
                    {
                        (App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.HELP_SPEED_UP_FRAME) as HelpSpeedUpFrame)._logicObj = building;
                        App.CurGame.GUIFrameMgr.Active(GUIFrameID.HELP_SPEED_UP_FRAME);
                    }
                    break;
                case InputActionID.ONE_POINT_DRAG_EXIT:
                    mMoveOffset = endPos - beginPos;
                    beginPos = endPos = Vector2.zero;
                    tmpCamAI = App.CurGame.LogicSceneMgr.GameCamera.m_AI as LittleEmpire2.GameLogic.Camera.NormalCamAI; 
                    tmpCamAI.PrepareLookScale();
                    mBeginPos = mEndPos = Vector2.zero;
                    break;
                case InputActionID.TWO_POINT_CLICK:
                    beginPos = endPos = Vector2.zero;
                    break;
                case InputActionID.TWO_POINT_DRAG:
                    // Clearing the drag points keeps a one-finger drag after a pinch from panning
                    // by a stale distance.
                    beginPos = endPos = Vector2.zero;
                    IA_TwoPointDrag twoPointDrag = inputAction as IA_TwoPointDrag;
                    // Zoom input is the distance from the first finger's start point to the second
                    // finger's current point.
                    float scale = Vector2.Distance(twoPointDrag.StartPosition1, twoPointDrag.Position2);
                    tmpCamAI.CamLookScale(scale);
                    // Both angles at zero means no baseline yet, so this event only records one;
                    // fingers lying exactly horizontal give an atan2 of 0 and restart the
                    // baseline.
                    if (beginAngle == 0 && endAngle == 0)
                    {
                        Vector2 dir = twoPointDrag.Position2 - twoPointDrag.StartPosition1;
                        beginAngle = Mathf.Atan2(dir.y, dir.x);
                    }
                    else
                    {
                        Vector2 dir = twoPointDrag.Position2 - twoPointDrag.StartPosition1;
                        endAngle = beginAngle;
                        beginAngle = Mathf.Atan2(dir.y, dir.x); ;
                        // The change since the last event is wrapped into -180..180 and then
                        // folded into -90..90: going from 170 to -170 degrees gives -340, wrapped
                        // to 20, and a change of 120 folds to -60.
                        float angle = (beginAngle - endAngle) * Mathf.Rad2Deg;
                        if (angle > 180) {
                            angle -= 360;
                        } else if (angle < -180) {
                            angle += 360;
                        }
                        if (angle > 90) {
                            angle -= 180;
                        } else if (angle < -90) {
                            angle += 180;
                        }
                        tmpCamAI.RotateCam(angle);
                    }
                    break;
                case InputActionID.TWO_POINT_DRAG_EXIT:
                    tmpCamAI.PrepareLookScale();//保存当前摄像机追踪值，下次缩放从此值起始变化
                    beginPos = endPos = Vector2.zero;
                    beginAngle = endAngle = 0;
                    break;
            }
        }
    }
}
