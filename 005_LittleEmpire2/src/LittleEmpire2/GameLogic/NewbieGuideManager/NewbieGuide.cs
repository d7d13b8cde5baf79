/*
 * Runs one tutorial step: it finds the object named by mArrowDesc, blocks input on other
 * colliders, and draws a pulsing hand-and-panel hint over that object. Each frame, Update gates on
 * fights and on the current game state, and opens a scenario frame when mMissionid is set. It then
 * resolves the target, blocks colliders according to mPassType, picks a camera, counts mDelay down
 * and moves mTimer back and forth between 0 and m_delayMax. OnGUI draws only after Update has set
 * mIsValid and mDelay has gone negative, and it reads the mCamera and mTimer that Update left.
 * Start loads the textures and Release unloads them; Exit hands collider restoration to the event
 * manager.
 */
#region Using

using System;
using LittleEmpire2.GameLogic.Camera;
using LittleEmpire2.GameLogic.DataSystem;
using LittleEmpire2.GameLogic.UI;
using LittleEmpire2.GameLogic.UI.LogicFrame;
using UnityEngine;
using LittleEmpire2.UnityEx;

#endregion

namespace LittleEmpire2.GameLogic.NewbieGuideManager
{
    /// <summary>
    /// parent is a GUI frame id and instancename is a child path or scene object name, both used to
    /// find the target; offsetX and offsetY shift the hint in GUI pixels.
    /// </summary>
    public class ArrowDesc { public float x; public int parent; public int guiframeid; public string path; public string instancename; public float offsetX; public float offsetY; public int style; public string message; };

    public class NewbieGuide
    {
        #region Member

        /// <summary>
        /// Start resets this to false and Update sets it true once a target is found; OnGUI draws
        /// nothing until then.
        /// </summary>
        private bool mIsValid = false;
        /// <summary>
        /// Length in seconds of one rise of mTimer, which drives both the pulse in DrawClickHint
        /// and the drag slide in pass type 3.
        /// </summary>
        public float m_delayMax = 3.0f;
        /// <summary>
        /// 1 and 3 look up the target inside a GUI frame, while 2 and 4 find it by name in the
        /// scene. For any other value GetTransform returns null, so Update only counts wait time
        /// until it skips the guides.
        /// </summary>
        public int mPassType = 0;
        /// <summary>
        /// Non-zero makes Update open the scenario frame for this id once, then clear it.
        /// </summary>
        public int mMissionid = 0;
        /// <summary>
        /// Update does nothing unless the current game state id equals this.
        /// </summary>
        public int uiID = 0;
        ////新手预设指针参数
        public ArrowDesc mArrowDesc = new ArrowDesc();
        /// <summary>
        /// Base panel scale: panelScale runs from 0.6 to 1.2 times the screen ratio.
        /// </summary>
        private const float mRenderDelay = 0.6f;
        public float mTimer = 0.0f;
        /// <summary>
        /// Initial countdown in seconds: while it is &gt;= 0 Update applies collider blocking and
        /// OnGUI draws nothing.
        /// </summary>
        public float mDelay = 0.6f;
        /// <summary>
        /// True while mTimer is counting up, false while it counts back down.
        /// </summary>
        private bool mIsRevTime = true;
        /// <summary>
        /// Seconds spent without finding a target; past 3 the whole guide is ended.
        /// </summary>
        private float mWaitTime = 0;
        private Texture2D mPanelTex;
        private Texture2D mArrowTex;
        /// <summary>
        /// One shared rect reused by every draw call, so its last value carries over between draws.
        /// </summary>
        private Rect mRect;
        private UnityEngine.Camera mCamera;
        private const string m_arrowTexName = "icon_shou";
        private const string m_panelTexName = "panel_hitpg";
        #endregion
        #region Function

        public void Start()
        {
            mArrowTex = UnityEngine.Resources.Load(m_arrowTexName) as Texture2D;
            mPanelTex = UnityEngine.Resources.Load(m_panelTexName) as Texture2D;
            if (mArrowTex == null || mPanelTex == null)
                Debug.LogError("mArrowTex == null");
            // Keeps both textures across scene loads; Release is what frees them.
            UnityEngine.Object.DontDestroyOnLoad(mArrowTex);
            UnityEngine.Object.DontDestroyOnLoad(mPanelTex);
            mCamera = null;
            this.mIsValid = false;
            mWaitTime = 0;
        }
        /// <summary>
        ///  根据界面id激活对应的碰撞体
        /// </summary>
        /// <param name="frameid">界面id</param>
        /// <param name="enable"> true:激活碰撞体 false:禁用碰撞体</param>
        private void EnableFrameColliders(int frameid, bool enable)
        {
            // Every collider helper returns early once the manager is no longer guiding, which
            // leaves colliders in whatever state they were in.
            if (!App.CurGame.NewbieGuideManager.IsGuiding)
                return;
            var frame = App.CurGame.GUIFrameMgr.GetFrame(frameid);
            if (frame == null)
                return;
            GameObject obj = frame.rootObject;
            if (obj != null)
            {
                BoxCollider[] cols = obj.GetAllComponentsInChildren<BoxCollider>();
                foreach (BoxCollider c in cols)
                {
                    // Skips the frame root's own collider and button, so only descendants are
                    // switched.
                    if (c.gameObject == obj)
                        continue;

                    c.enabled = enable;
                }
                // UIButton scripts are switched as well as the colliders, so a button cannot
                // respond while its collider is off.
                UIButton[] btns = obj.GetAllComponentsInChildren<UIButton>();
                foreach (var b in btns)
                {
                    if (b.gameObject == obj)
                        continue;
                    b.enabled = enable;
                }
            }
        }
        /// <summary>
        /// UI除目标以外被屏蔽碰撞检测
        /// </summary>
        private void DisableFrameColliders(int frameid, Transform target)
        {
            if (!App.CurGame.NewbieGuideManager.IsGuiding)
                return;
            var frame = App.CurGame.GUIFrameMgr.GetFrame(frameid);
            if (frame == null)
                return;
            GameObject obj = frame.rootObject;
            if (obj != null)
            {
                BoxCollider[] cols = obj.GetAllComponentsInChildren<BoxCollider>();
                foreach (BoxCollider c in cols)
                {
                    if (c.gameObject == obj)
                        continue;

                    // Only the collider on exactly the target transform stays on; colliders on the
                    // target's children are switched off too.
                    if (c.transform != target)
                        c.enabled = false;
                    else
                        c.enabled = true;
                }
                UIButton[] btns = obj.GetAllComponentsInChildren<UIButton>();
                foreach (UIButton b in btns)
                {
                    if (b.gameObject == obj)
                        continue;

                    if (b.transform != target)
                        b.enabled = false;
                    else
                        b.enabled = true;
                }
            }
        }
        /// <summary>
        /// 场景除目标以外被屏蔽碰撞检测
        /// </summary>
        private void DisableInstanceScene(Transform target)
        {
            if (!App.CurGame.NewbieGuideManager.IsGuiding)
                return;
            // Unlike the frame helpers, this covers every collider under "UI Root", including the
            // root's own.
            GameObject uiRoot = GameObject.Find("UI Root");
            if (uiRoot != null)
            {
                BoxCollider[] cols = uiRoot.GetAllComponentsInChildren<BoxCollider>();
                foreach (BoxCollider c in cols)
                {
                    if (c.transform != target)
                        c.enabled = false;
                    else
                        c.enabled = true;
                }
            }
        }
        /// <summary>
        /// 恢复场景碰撞检测
        /// </summary>
        private void EnableInstanceScene()
        {
            if (!App.CurGame.NewbieGuideManager.IsGuiding)
                return;
            // Switches every UI Root collider back on, not only those DisableInstanceScene
            // switched off.
            GameObject uiRoot = GameObject.Find("UI Root");
            if (uiRoot != null)
            {
                BoxCollider[] cols = uiRoot.GetAllComponentsInChildren<BoxCollider>();
                foreach (BoxCollider c in cols)
                {
                    c.enabled = true;
                }
            }
        }
        public void OnGUI()
        {
            if (!this.mIsValid) return;
            // Stays hidden during the initial mDelay countdown.
            if (this.mDelay >= 0.0f) return;
            // The target is looked up again on every GUI call, so a target destroyed since Update
            // simply draws nothing.
            Transform targetTransform = this.GetTransform();
            if (targetTransform == null)
                return;
            // mCamera is chosen in Update by pass type and is null when no camera was found there.
            if (this.mCamera == null)
            {
                Debug.LogError("UICamera == null, PassType: " + this.mPassType);
                return;
            }
            switch (this.mPassType)
            {
                // Cases 1, 2 and 4 draw the same hint and only differ in which camera Update
                // picked.
                case 1:
                    {
                        if (this.mArrowTex != null && targetTransform.gameObject.activeInHierarchy)
                        {
                            Vector2 pos = GetScreenPos(this.mCamera, targetTransform);
                            DrawClickHint(pos);
                        }
                    }
                    break;
                case 2:
                    {
                        if (this.mArrowTex != null && targetTransform.gameObject.activeInHierarchy)
                        {
                            Vector2 pos = GetScreenPos(this.mCamera, targetTransform);
                            DrawClickHint(pos);
                        }
                    }
                    break;
                case 3:
                    {
                        if (this.mArrowTex != null)
                        {
                            //drag时调整指示符
                            if (App.CurGame.NewbieGuideManager.CurrentGuideId == 1)
                            {
                                DataSysBattleGrid battleGrid = App.CurGame.DataSysMgr.GetDataSys(DataSysID.BattleGrid) as DataSysBattleGrid;
                                BattleGridData battleGridData = battleGrid.GetGridData(1, 2);
                                if (battleGridData.groundGridObj == null)
                                    return;
                                // sub = sin(mTimer / m_delayMax · π/2): 0 at mTimer 0 (hand on
                                // target), about 0.707 halfway, 1 at m_delayMax (hand on grid); as
                                // mTimer falls back, the hand returns.
                                float sub = (float)System.Math.Sin(this.mTimer / this.m_delayMax * System.Math.PI * 0.5);
                                Vector2 posA = GetScreenPos(this.mCamera, targetTransform);
                                // The grid cell is projected with the game camera and the target
                                // with mCamera; GetScreenPos adds the arrow offsets to both.
                                Vector2 posB = GetScreenPos(App.CurGame.LogicSceneMgr.GameCamera.camera, battleGridData.groundGridObj.transform);
                                mRect.x = posA.x + sub * (posB.x - posA.x);
                                mRect.y = posA.y + sub * (posB.y - posA.y);
                                // Art is sized for a 640-pixel-high screen; at 1080 pixels the
                                // ratio is 1.6875.
                                float ratio = Screen.height / 640.0f;
                                float w = this.mArrowTex.width * ratio;
                                float h = this.mArrowTex.height * ratio;
                                // The rect's top-left corner sits on the interpolated point, so
                                // the hand is not centred on it.
                                mRect.Set(mRect.x, mRect.y, w, h);
                            }
                            // For other guide ids mRect still holds whatever the previous draw
                            // left in it.
                            if ((this.mArrowTex != null) && (targetTransform.gameObject.activeInHierarchy))
                            {
                                UnityEngine.Graphics.DrawTexture(mRect, this.mArrowTex);
                            }
                        }
                    }
                    break;

                case 4:
                    {
                        if (mArrowTex != null && targetTransform.gameObject.activeInHierarchy)
                        {
                            Vector2 pos = GetScreenPos(this.mCamera, targetTransform);
                            DrawClickHint(pos);
                        }
                    }
                    break;

            }
        }
        private Vector2 GetScreenPos(UnityEngine.Camera rootCamera, Transform target)
        {
            Vector3 pos = rootCamera.WorldToScreenPoint(target.position);
            float x = pos.x + mArrowDesc.offsetX;
            // WorldToScreenPoint measures y up from the bottom, but GUI y runs down from the top:
            // with a 640 height, a screen y of 100 becomes 540 before offsetY is added.
            float y = UnityEngine.Screen.height - pos.y + mArrowDesc.offsetY;
            return new Vector2(x, y);
        }
        private void DrawClickHint(Vector2 pos)
        {
            float ratio = UnityEngine.Screen.height / 640.0f;
            // fade runs from 0 to 2π as mTimer goes from 0 to m_delayMax.
            float fade = this.mTimer / this.m_delayMax * (float)Math.PI * 2;
            // 0.6·(1+|cos fade|)·ratio: 1.2·ratio at fade 0 and 0.6·ratio at fade π/2.
            float panelScale = (mRenderDelay * 1.0f + (float)Math.Abs(Math.Cos(fade)) * mRenderDelay * 1.0f) * ratio;     //clickhint
            // Ranges from 0.5 to 0.8 times ratio and peaks where the panel is smallest, so the two
            // pulse against each other.
            float arrowScale = (0.5f + (float)Math.Abs(Math.Sin(fade)) * 0.3f) * ratio;//arrw
            float w = mPanelTex.width * panelScale;
            float h = mPanelTex.height * panelScale;
            // The panel is centred on pos, while the arrow below has its top-left at pos and hangs
            // down and to the right.
            mRect.Set(pos.x - 0.5f * w, pos.y - 0.5f * h, w, h);
            UnityEngine.Graphics.DrawTexture(mRect, mPanelTex);
            mRect.Set(pos.x, pos.y, this.mArrowTex.width * arrowScale, this.mArrowTex.height * arrowScale);
            UnityEngine.Graphics.DrawTexture(mRect, mArrowTex);

        }
        public void Release()
        {
            if (this.mPanelTex != null)
            {
                Resources.UnloadAsset(mPanelTex);
                // Nulling the field keeps a second Release from unloading the asset again.
                this.mPanelTex = null;
            }

            if (this.mArrowTex != null)
            {
                Resources.UnloadAsset(mArrowTex);
                this.mArrowTex = null;
            }
        }
        /// <summary>
        /// 移动摄像机到目标位置
        /// </summary>
        /// <param name="target"></param>
        private void MoveCamToObj(Transform target)
        {
            if (target == null)
                return;
            GameCamera gameCamera = App.CurGame.LogicSceneMgr.GameCamera;
            // The camera's forward ray is intersected with the terrain to get the point currently
            // in view.
            Ray ray = new Ray(gameCamera.camera.transform.position, gameCamera.camera.transform.forward);
            Vector3 zeroPoint = App.CurGame.LogicSceneMgr.GetTerrainInsect(ray);
            Vector3 pos = target.position;
            // Move on the ground plane from that point to the target: view point (10,0,5) and
            // target (14,0,2) give (4,-3).
            Vector2 move = new Vector2(-zeroPoint.x + pos.x, -zeroPoint.z + pos.z);
            // A direct cast, which throws InvalidCastException if the camera AI is not a
            // NormalCamAI.
            NormalCamAI ai = (NormalCamAI)App.CurGame.LogicSceneMgr.GameCamera.m_AI;
            ai.AutoMoveCam(move);
        }
        public void Update()
        {
            // Clearing the wait time keeps fight time from counting towards the 3-second skip.
            if (LittleEmpire2.GameLogic.GameState.Battle3DState.isFighting) //战斗过程中不引导
            {
                this.mWaitTime = 0;
                return;
            }
            // A mismatched state returns without clearing mWaitTime, so the no-target timer pauses
            // rather than restarts.
            if (uiID != App.CurGame.GameStateMgr.CurrentState.m_nID)
            {
                return;
            }
            //进入剧情
            if (mMissionid != 0)
            {
                ScenarioFrame sf = (ScenarioFrame)App.CurGame.GUIFrameMgr.GetFrame(GUIFrameID.SCENARIO_FRAME);
                // The config is set on the frame before it is activated.
                sf.scenarioConfig = App.CurGame.ConfigManager.ScenarioConfig.QueryConfig(mMissionid);
                if (sf.scenarioConfig != null)
                {
                    App.CurGame.GUIFrameMgr.CloseNonNiewbieFrames();
                    App.CurGame.GUIFrameMgr.Active(GUIFrameID.SCENARIO_FRAME);
                    App.CurGame.GUIFrameMgr.DeActive(GUIFrameID.MAIN_UI_FRAME, false);
                }
                else
                {
                    Logger.LogError("newbieguide Update" + mMissionid);
                }
                // Cleared whether or not a config was found, so the scenario is tried only once.
                mMissionid = 0;
            }
            //新手剧情激活 不做引导处理
            if (App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.SCENARIO_FRAME))
            {
                this.mWaitTime = 0;
                return;
            }
            // May be null; MoveCamToObj ignores null, and the collider helpers then switch off
            // every collider they cover.
            Transform targetTransform = this.GetTransform();
            //根据引导类型处理场景对象
            if (mArrowDesc.instancename == "h_039_model_01(Clone)")
            {
                // For this model the camera is re-aimed at the target on every frame that Update
                // reaches this point.
                MoveCamToObj(targetTransform);
            }
            switch (this.mPassType)
            {
                case 1:
                    if (mDelay >= 0.0f)           // 第一次延迟 之后一直激活 直到完成
                    {
                        DisableFrameColliders(mArrowDesc.parent, targetTransform);
                    }
                    break;
                case 2:
                    // The target here is a scene object, so the whole main UI frame is blocked
                    // with no exception.
                    if (mDelay >= 0.0f && App.CurGame.GUIFrameMgr.IsActive(GUIFrameID.MAIN_UI_FRAME))
                    {
                        EnableFrameColliders(GUIFrameID.MAIN_UI_FRAME, false);
                    }
                    break;
                case 3:
                    if (mDelay >= 0.0f)
                    {
                        DisableFrameColliders(mArrowDesc.parent, targetTransform);
                    }
                    break;
                case 4:
                    if (mDelay >= 0.0f)
                    {
                        DisableInstanceScene(targetTransform);
                    }
                    break;
                default:
                    break;
            }

            if (targetTransform == null)
            {
                //GameObject.Find("WanRenZhan")似乎早引导完成一点, 为了避免万人战中出现不合理的引导, 加些判断
                GUIFrame frame = App.CurGame.GUIFrameMgr.GetTopMostFrame();
                if (frame != null)
                {
                    switch (frame.frameID)
                    {
                        case GUIFrameID.NET_WAIT_UI_FRAME:
                        case GUIFrameID.COMMON_DIALOG_FRAME:
                            this.mWaitTime = 0;
                            return;
                    }
                }
                // At 60 fps, about 180 frames in a row without a target end all the guides via
                // FinishWholeGuides.
                this.mWaitTime += UnityEngine.Time.deltaTime;
                if (this.mWaitTime > 3.0f)
                {
                    Logger.LogRed("Jump tutorial id:" + App.CurGame.NewbieGuideManager.CurrentGuideId);
                    App.CurGame.NewbieGuideManager.FinishWholeGuides();
                }

                return;
            }
            this.mIsValid = true;
            this.mWaitTime = 0;
            // Reset every frame, so a camera lookup that fails leaves it null and OnGUI logs an
            // error instead of drawing.
            mCamera = null;

            switch (this.mPassType)
            {
                case 1://1.新手使用UIcamera激活新手引导
                    // Uses the child named "Camera" under the target's topmost parent.
                    Transform t = targetTransform.root.FindChild("Camera");
                    if (t != null)
                        mCamera = t.camera;
                    break;
                case 2://2.新手使用场景相机激活新手引导  目前使用场景相机激活新手引导
                    mCamera = App.CurGame.LogicSceneMgr.GameCamera.camera;
                    break;
                case 3://3 //拖拽开始 士兵拖入守卫点  结束
                    Transform t3 = targetTransform.root.FindChild("Camera");
                    if (t3 != null)
                        mCamera = t3.camera;
                    break;
                case 4:
                    GameObject uiRoot = GameObject.Find("UI Root/Camera");
                    if (uiRoot != null)
                    {
                        mCamera = uiRoot.camera;
                    }
                    break;
            }

            // Since the check is >= 0, a delay of exactly 0 still takes one more frame; at 60 fps
            // the 0.6 s default takes about 36 frames.
            if (this.mDelay >= 0.0f)
            {
                this.mDelay -= UnityEngine.Time.deltaTime;
                return;
            }

            if (mIsRevTime)
            {
                if (mTimer < this.m_delayMax)
                    this.mTimer += UnityEngine.Time.deltaTime;
                else
                {
                    mIsRevTime = false;

                    //里程碑
                    if (LittleEmpire2.GameLogic.GameState.Battle3DState.isInTutorial)
                    {
                        mTimer = 0;
                        mIsRevTime = true;
                        return;
                    }
                }
            }
            else
            {
                // mTimer can end up slightly below 0 before the direction flips back.
                if (this.mTimer > 0.0f)
                    this.mTimer -= UnityEngine.Time.deltaTime;
                else
                {
                    mIsRevTime = true;
                }
            }
        }

        public Transform GetTransform()
        {
            Transform target = null;
            switch (this.mPassType)
            {
                case 1:
                case 3:
                    {
                        // Transform.Find treats instancename as a path relative to the frame root,
                        // so it can name a nested child.
                        GUIFrame frame = App.CurGame.GUIFrameMgr.GetNewbieTargetFrame(mArrowDesc.parent);
                        if (frame == null)
                            return null;
                        GameObject obj = frame.rootObject;
                        if (obj != null)
                        {
                            target = obj.transform.Find(mArrowDesc.instancename);
                        }
                    }
                    break;

                case 2:
                case 4:
                    {
                        // GameObject.Find searches the whole scene by name and only finds active
                        // objects.
                        GameObject obj = GameObject.Find(mArrowDesc.instancename);
                        if (obj != null)
                        {
                            target = obj.transform;
                        }
                    }
                    break;
            }
            return target;
        }

        public void Exit()
        {
            mCamera = null;
            // EnableColliders is not called directly; it is wrapped in an AutoRunEvent with
            // Duration 0.3 and handed to the event manager.
            LittleEmpire2.GameLogic.GameEvent.AutoRunEvent.HandlerDelegate handler = new LittleEmpire2.GameLogic.GameEvent.AutoRunEvent.HandlerDelegate(EnableColliders);
            LittleEmpire2.GameLogic.GameEvent.AutoRunEvent ev = new LittleEmpire2.GameLogic.GameEvent.AutoRunEvent(handler);
            ev.Duration = 0.3f;
            App.CurGame.EventMgr.SendEvent(ev);
        }
        private void EnableColliders()
        {
            // Mirrors what Update blocked: frame parent for types 1 and 3, main UI frame for type
            // 2.
            if (this.mPassType == 1 || this.mPassType == 3)
                EnableFrameColliders(mArrowDesc.parent, true);
            else if (this.mPassType == 2)
                EnableFrameColliders(GUIFrameID.MAIN_UI_FRAME, true);
            // UI Root colliders come back only when uiID is ADVENTURE_CHAPTER, whatever the pass
            // type.
            if (uiID == LittleEmpire2.GameLogic.GameState.GameStateID.ADVENTURE_CHAPTER)
                EnableInstanceScene();
        }
        #endregion
    }
}
