/*
 * Drives the adventure map camera, which orbits the world origin about the X axis to stop at one
 * of ten island angles, and which can also fly into and back out of a chapter focus point. Active
 * restores the pose recorded on first activation, snaps to the requested island and may start a
 * zoom-in. LateUpdate then animates whichever CameraState is current. MoveForward, MoveBack,
 * PushToChapter and PopFromChapter only set targets and the state for LateUpdate to play out.
 * camStation tracks the total rotation applied since that recorded pose, so a rotation that
 * bypasses it puts the island angles out of step.
 */
using System;
using System.Collections.Generic;
using LittleEmpire2.GameLogic.GameState;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    public class AdventureChapterCameraAI : CameraAI
    {
        public enum CameraState
        {
            Idle = 0,           // 不动
            Rolling = 1,        // 绕原点的转动
            ZoomingIn = 2,      // 镜头拉近的动画
            ZoomingOut = 3,     // 镜头远离的动画
            EnteringChapter = 4,// 镜头推到关卡进入动画
            InChapter = 5,      // 镜头在关卡里
            ExitingChapter = 6  // 镜头退出关卡的动画
        }

        const float ZOOM_SPEED = 2000f;
        const float ROLL_SPEED = 1f;
        const float ROLL_ANGULAR_SPEED = 40f;
        const float DRAG_SCALE = 0.03f;
        const float TIME_TO_ENTER_OR_EXIT_CHAPTER = 0.5f;       // 镜头推进关卡/拉出关卡要花的时间

        /// <summary>
        /// A roll counts as arrived once it is within this many degrees (two thirds of a degree) of
        /// the target island.
        /// </summary>
        const float MIN_ROLL_ANGLE = 0.66666666666f;
        const int MAX_ISLAND = 10;                              // 有次数的岛屿数量
        const float LAST_ISLAND_ANGLE = 28;
        readonly float[] ISLAND_STATIONS = { 0, 31, 29, 35, 22, 36, 42, 25, 37, 12 }; // 相邻岛屿之间的角度间隔

        /// <summary>
        /// Absolute angle of each island, the running sum of ISLAND_STATIONS: 0, 31, 60, 95, 117,
        /// 153, 195, 220, 257, 269. Valid station indices are therefore 0 to 9.
        /// </summary>
        private List<float> clauds = new List<float>();         // 存放所有地图转到的角度

        /// <summary>
        /// station stays on the island a roll started from until the roll arrives; targetStation is
        /// where it is heading.
        /// </summary>
        int station = 0;            // 当前镜头位置
        int targetStation;          // 目标镜头位置
        float rollStartTime;        // 推进关卡/拉出关卡的开始时间
        float rollDir;              // 滚动方向
        Action onRollEnd;           // 地图滚动结束后的回调
        Action onChapEnter;         // 章节进入回调
        Action onChapExit;          // 章节退出回调
        Vector3 initPos;            // 进入关卡前的镜头位置
        Quaternion initRot;         // 进入关卡前的镜头朝向
        float beginExitFov;         // 进入关卡前的fov
        Vector3 clausFocusPos;      // 抵达的云的中心坐标
        Quaternion clausFocusRot;   // 抵达的云的朝向
        float clausFocusFov;        // 抵达的云的企望视阈
        float camStation = 0;       // 当前累计旋转角度
        Vector3 ClouldFocusPos;     // 镜头拉近结束时的位置
        Vector3 TheCorrectCameraPos;    // 首次激活时记录的镜头位置
        Quaternion TheCorrectCameraRot; // 首次激活时记录的镜头朝向

        public AdventureChapterCameraAI(GameCamera gameCamera)
            : base(CamAID.CHAPTER, gameCamera)
        {
            InitIslandStations();

            station = 0;
        }

        /// <summary>
        /// 镜头状态
        /// </summary>
        public CameraState State
        {
            get;
            private set;
        }

        /// <summary>
        /// True while the camera rolls, zooms, or enters or leaves a chapter; player input waits
        /// for it to end.
        /// </summary>
        public bool m_isInAnimation
        {
            get { return State != CameraState.Idle && State != CameraState.InChapter; }
        }

        /// <summary>
        /// 是否在关卡中
        /// </summary>
        public bool IsInChapter
        {
            get
            {
                return State == CameraState.EnteringChapter
                    || State == CameraState.InChapter
                    || State == CameraState.ExitingChapter;
            }
        }

        public override void Active(CameraAIParam param)
        {
            base.Active(param);

            // A zero position means no pose has been recorded yet. The first activation records
            // the current pose and later ones restore it, so camStation 0 always matches the same
            // orientation before SetCameraToIsland rotates from it.
            if (TheCorrectCameraPos == Vector3.zero)
            {
                TheCorrectCameraPos = gameCamera.camera.transform.position;
                TheCorrectCameraRot = gameCamera.camera.transform.rotation;
            }
            else
            {
                gameCamera.camera.transform.position = TheCorrectCameraPos;
                gameCamera.camera.transform.rotation = TheCorrectCameraRot;
            }

            // If the param asks for neither a zoom nor NOT_RECORD_CAMSTATION, the state stays
            // Rolling with station equal to targetStation. The next LateUpdate then arrives at
            // once and writes the island index into AdventureChapterState.
            State = CameraState.Rolling;
            
            var cparam = param as AdventureChapterCameraParam;
            bool cameraZooming;
            bool notRecordCamStation;

            if (cparam != null)
            {
                cameraZooming = cparam.CameraZooming;
                notRecordCamStation = cparam.NOT_RECORD_CAMSTATION;
                // A null station keeps the targetStation from the previous activation, or 0 if
                // there was none.
                if (cparam.station != null) targetStation = cparam.station.GetValueOrDefault();
            }
            else
            {
                // Without an AdventureChapterCameraParam, Active zooms in and keeps the previous
                // target island.
                cameraZooming = true;
                notRecordCamStation = false;
            }

            station = targetStation;
            // camStation is reset because the transform was just restored to, or recorded at, the
            // pose that stands for angle 0.
            camStation = 0;
            SetCameraToIsland(targetStation);

            if (cameraZooming)
            {
                State = CameraState.ZoomingIn;
                ClouldFocusPos = gameCamera.camera.transform.position;
                // Backs the camera off 2000 units (ZOOM_SPEED times ROLL_SPEED) along its view
                // direction. ZoomingIn then flies it back at 2000 units per second, which takes
                // about one second of game time.
                gameCamera.camera.transform.position = ClouldFocusPos + gameCamera.camera.transform.forward * -ZOOM_SPEED * ROLL_SPEED;
            }
            else if (notRecordCamStation)
            {
                // Going straight to Idle skips the settling roll, so LastIslandIndex0 and
                // LastIslandIndex1 are left unchanged.
                State = CameraState.Idle;
            }
        }

        public override void DeActive()
        {
            base.DeActive();

            State = CameraState.Idle;
        }

        // 设置镜头到某个岛屿，立即移动镜头。
        public void SetCameraToIsland(int station)
        {
            // Indices above the last island are clamped to 9. The rotation applied is the
            // difference from camStation, so from camStation 0 a target of 2 rotates 60 degrees,
            // and a later call for island 1 rotates back by 29.
            targetStation = this.station = Mathf.Min(station, clauds.Count - 1);
            var deltaA = clauds[targetStation] - camStation;
            camStation = clauds[targetStation];
            gameCamera.camera.transform.RotateAround(Vector3.zero, Vector3.right, deltaA);
        }

        /// <summary>
        /// Measures progress from the starting island in absolute terms, so it works for both roll
        /// directions. Rolling from island 0 (angle 0) to island 1 (angle 31) counts as close
        /// enough once camStation reaches 30.33. When station equals targetStation the right side
        /// is negative, so the result is true at once.
        /// </summary>
        bool IsCloseEnough(float current)
        {
            // |当前角度 - 起始岛屿角度| >= |目标岛屿角度 - 起始岛屿角度| - 最小滚动角度
            return Mathf.Abs(current - clauds[station]) >= Mathf.Abs(clauds[targetStation] - clauds[station]) - MIN_ROLL_ANGLE;
        }

        // 向后拉镜头
        public void MoveAway()
        {
            // No condition in LateUpdate ends this state; the camera keeps backing away each frame
            // until another call changes State.
            State = CameraState.ZoomingOut;
        }

        public override void LateUpdate()
        {
            //------------------------------
            // 推、拉镜头，绕0点旋转，和进入、退出章节时的镜头变化
            //------------------------------
            if (State == CameraState.ZoomingIn)
            {
                // 推进镜头到最初位置
                gameCamera.camera.transform.position += gameCamera.camera.transform.forward * ZOOM_SPEED * App.GameClock.DeltaTime;

                Vector3 nowPos = gameCamera.camera.transform.position;

                // point at
                if (nowPos.sqrMagnitude <= ClouldFocusPos.sqrMagnitude)
                {
                    // The zoom ends once the camera is no farther from the world origin than the
                    // focus position, and the camera then snaps to it exactly. It moves to Rolling
                    // rather than Idle, so the settle step records the island index as in Active.
                    State = CameraState.Rolling;
                    gameCamera.camera.transform.position = ClouldFocusPos;
                }
            }
            else if (State == CameraState.ZoomingOut)
            {
                // 远离镜头
                gameCamera.camera.transform.position -= gameCamera.camera.transform.forward * ZOOM_SPEED * App.GameClock.DeltaTime;
            }
            else if (State == CameraState.Rolling)
            {
                // At 40 degrees per second, the 31-degree roll from island 0 to island 1 takes
                // about 0.78 s.
                float deltaA = ROLL_ANGULAR_SPEED * App.GameClock.DeltaTime * rollDir;
                camStation += deltaA;

                if (IsCloseEnough(camStation))
                {
                    // Replaces this frame's step so the total lands exactly on the island angle.
                    // If camStation was 29.9 and the step of 0.667 took it to 30.567, the final
                    // step becomes 31 - 29.9 = 1.1.
                    deltaA = clauds[targetStation] - (camStation - deltaA);
                    camStation = clauds[targetStation];
                    rollDir = 0f;

                    AdventureChapterState state = App.CurGame.GameStateMgr.CurrentState as AdventureChapterState;
                    // The arrived island is stored per adventure mode. Normal mode, or any current
                    // state that is not an AdventureChapterState, uses LastIslandIndex0; other
                    // modes use LastIslandIndex1.
                    if (state == null || state.Mode == AdventureChapterState.AdventureMode.Normal)
                    {
                        AdventureChapterState.LastIslandIndex0 = station = targetStation;
                    }
                    else
                    {
                        AdventureChapterState.LastIslandIndex1 = station = targetStation;
                    }

                    State = CameraState.Idle;

                    if (onRollEnd != null)
                    {
                        // The callback runs before this frame's rotation below is applied, and it
                        // is cleared after it returns.
                        onRollEnd();
                        onRollEnd = null;
                    }
                }

                gameCamera.camera.transform.RotateAround(Vector3.zero, Vector3.right, deltaA);
            }
            else if (State == CameraState.EnteringChapter)
            {
                UpdateForEnterChapter();
            }
            else if (State == CameraState.ExitingChapter)
            {
                UpdateForExitChapter();
            }
        }

        void UpdateForEnterChapter()
        {
            // Linear 0 to 1 progress over TIME_TO_ENTER_OR_EXIT_CHAPTER seconds, using Time.time
            // rather than App.GameClock.DeltaTime. At 0.25 s the rate is 0.5.
            var rate = Mathf.Min((Time.time - rollStartTime) / TIME_TO_ENTER_OR_EXIT_CHAPTER, 1f);

            // Interpolates position, rotation and fov from the pose saved by PushToChapter to the
            // chapter focus; the clamp to 1 makes the last frame land exactly on the focus.
            gameCamera.camera.transform.position = Vector3.Lerp(initPos, clausFocusPos, rate);
            gameCamera.camera.transform.rotation = Quaternion.Lerp(initRot, clausFocusRot, rate);
            gameCamera.camera.fieldOfView = Mathf.Lerp(beginExitFov, clausFocusFov, rate);

            if (rate >= 1f)
            {
                State = CameraState.InChapter;

                if (onChapEnter != null)
                {
                    onChapEnter();
                    onChapEnter = null;
                }
            }
        }

        void UpdateForExitChapter()
        {
            // Mirrors the entry with the same 0.5 s timing, interpolating from the chapter focus
            // back to the pose saved before entry and then going Idle.
            var rate = Mathf.Min((Time.time - rollStartTime) / TIME_TO_ENTER_OR_EXIT_CHAPTER, 1f);

            gameCamera.camera.transform.position = Vector3.Lerp(clausFocusPos, initPos, rate);
            gameCamera.camera.transform.rotation = Quaternion.Lerp(clausFocusRot, initRot, rate);
            gameCamera.camera.fieldOfView = Mathf.Lerp(clausFocusFov, beginExitFov, rate);

            if (rate >= 1f)
            {
                State = CameraState.Idle;

                if (onChapExit != null)
                {
                    onChapExit();
                    onChapExit = null;
                }
            }
        }

        /// <summary>
        /// Rolls one island forward unless the camera is zooming in or already at the last island;
        /// in those cases the callback runs immediately, so a caller always receives it. Because
        /// station changes only on arrival, a second call made mid-roll retargets the same next
        /// island.
        /// </summary>
        public void MoveForward(Action callback = null)
        {
            if (State != AdventureChapterCameraAI.CameraState.ZoomingIn && station < clauds.Count - 1)
            {
                onRollEnd = callback;
                targetStation = station + 1;
                rollDir = ROLL_SPEED;
                State = CameraState.Rolling;
            }
            else
            {
                if (callback != null) callback();
            }
        }

        /// <summary>
        /// Same rule backward but without a callback; it does nothing at island 0 or during a
        /// zoom-in.
        /// </summary>
        public void MoveBack()
        {
            if (State != CameraState.ZoomingIn && station > 0)
            {
                targetStation = station - 1;
                rollDir = -ROLL_SPEED;
                State = CameraState.Rolling;
            }
        }

        /// <summary>
        /// Drag rotates the camera directly by -delta times 0.03 degrees without changing State or
        /// station, so a delta of 100 turns it by -3 degrees.
        /// </summary>
        public void MoveDelta(float delta)
        {
            if (State == CameraState.ZoomingIn)
            {
                return;
            }

            float dleta2 = -delta * DRAG_SCALE;
            camStation += dleta2;
            // Clamps the accumulated angle to the first and last islands (0 to 269) and shrinks
            // this step to match, so dragging cannot rotate past either end.
            if (camStation < clauds[0])
            {
                dleta2 = clauds[0] - (camStation - dleta2);
                camStation = clauds[0];
            }
            else if (camStation > clauds[clauds.Count - 1])
            {
                dleta2 = clauds[clauds.Count - 1] - (camStation - dleta2);
                camStation = clauds[clauds.Count - 1];
            }
            if (gameCamera.camera != null)
            {
                gameCamera.camera.transform.RotateAround(Vector3.zero, Vector3.right, dleta2);
            }
        }

        /// <summary>
        /// 镜头进入冒险关卡（云朵）
        /// </summary>
        /// <param name="focusPos">云中心点坐标</param>
        /// <param name="focusRot">云朵朝向</param>
        /// <param name="fov">企望视阈</param>
        /// <param name="dirIn">true：动画推进进入；false：立即进入</param>
        /// <param name="onArrival">进入完成后的回调</param>
        public void PushToChapter(Vector3 focusPos, Quaternion focusRot, float fov, bool dirIn, Action onArrival)
        {
            // The focus is stored even when the state check below rejects the push.
            clausFocusPos = focusPos;
            clausFocusRot = focusRot;
            clausFocusFov = fov;

            // Only Idle accepts a push. Both branches save the current pose and fov first, so
            // PopFromChapter can return to them.
            if (State == CameraState.Idle)
            {
                onChapEnter = onArrival;

                if (!dirIn)
                {
                    initPos = gameCamera.camera.transform.position;
                    initRot = gameCamera.camera.transform.rotation;
                    beginExitFov = gameCamera.camera.fieldOfView;

                    gameCamera.camera.transform.position = clausFocusPos;
                    gameCamera.camera.transform.rotation = clausFocusRot;
                    gameCamera.camera.fieldOfView = clausFocusFov;

                    State = CameraState.InChapter;

                    // The callback runs synchronously, before this method returns.
                    if (onChapEnter != null) onChapEnter();
                }
                else
                {
                    initPos = gameCamera.camera.transform.position;
                    initRot = gameCamera.camera.transform.rotation;
                    beginExitFov = gameCamera.camera.fieldOfView;

                    rollStartTime = Time.time;
                    State = CameraState.EnteringChapter;
                }
            }
            else
            {
                Logger.LogWarning("Cannot PushToChapter in camera state: " + Enum.GetName(typeof(CameraState), State));
            }
        }

        /// <summary>
        /// 镜头从冒险关卡（云朵）退出
        /// </summary>
        /// <param name="onArrival">退出完成后的回调</param>
        public void PopFromChapter(Action onArrival)
        {
            // Only an InChapter camera can leave; a call made during the enter animation is
            // rejected with a warning.
            if (State == CameraState.InChapter)
            {
                onChapExit = onArrival;
                rollStartTime = Time.time;
                State = CameraState.ExitingChapter;
            }
            else
            {
                Logger.LogWarning("Cannot PopFromChapter in camera state: " + Enum.GetName(typeof(CameraState), State));
            }
        }

        private void InitIslandStations()
        {
            var deltaA = 0f;
            foreach (var item in ISLAND_STATIONS)
            {
                deltaA += item;

                this.clauds.Add(deltaA);
            }
        }
    }
}
