/*
 * Controls the battle observation camera, which looks at a sight point on the terrain and sits on
 * a slope line (or, lower down, a circular arc) fixed by its height. Active caches the transform
 * and copies the reference settings. Through CalculateTanLookDownAngle it then derives the sight
 * point, its sideways pan limits and the geometry UpdateCamera uses. User input only accumulates
 * targets through RotateByUser, MoveByUser and CamLookScale. Each LateUpdate serves a pending
 * Jump, yields to any iTween on the camera, restores sight height, centres on the front warrior,
 * and applies pan, yaw and zoom while pausing or resuming a breathing animation. Static helpers
 * forward freezing events to the current camera AI when it is of this class.
 */
using System;
using System.Collections;
using Assets.Scripts.GameLogic.Camera;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
    class BattleObserveCamAI : CameraAI
    {
        public delegate void JumpCallback();

        private const float UP_OR_DOWN_FLOAT_DISTANCE = 10.0f;
        // 镜头平移与旋转的速度系数
        private const float SENTRY_MOVE_SPEED = 10.0f;
        private const float MAX_SHAKE_WAVE = 0.1f;
        // 镜头最低高度
        private const float MIN_CAM_HEIGHT = 0.8f;
        // 视点最低高度
        private const float MIN_SIGHT_HEIGHT = 2.8f;
        // 视点低于下限时，高度变化的衰减率
        private const float UP_DOWN_HORIZONTAL_GLIDE_RATE = 0.25f;
        // 视点高于上限时，高度变化的衰减率
        private const float UP_DOWN_FORWARD_GLIDE_RATE = 0.2f;
        // 镜头缩放响应率
        private const float CAM_ZOOM_FACTOR = 0.003f;
        // 视点过低时回升的速度系数
        private const float LOW_RECOVER_RATE = 6f;
        // 视点过高时回落的速度系数
        private const float HIGH_RECOVER_RATE = 15f;
        // 视点高度回复的最低速度
        private const float MIN_RECOVER_SPEED = 0.5f;
        // 视点左右可移动的范围
        private const float SIGHT_MOVE_RANGE = 2.48f;

        /// <summary>
        /// Layer indices are resolved by name when the class is first used; NameToLayer gives -1
        /// for a name that is not defined.
        /// </summary>
        public static readonly int LAYER_DEFAULT = LayerMask.NameToLayer("Default");    //缺省默认层
        public static readonly int LAYER_FREEZING = LayerMask.NameToLayer("Freezing");     //冰冻层

        private bool m_needRotate;      //是否需要旋转
        private float m_rotateAngle;    //已经转过的角度
        private float m_rotateTo;       //需要转动的角度
        private float m_lookDelta;      //读屏比例
        private float m_targetLookDelta;        //读屏比例 目标值
        /// <summary>
        /// m_lookDeltaSpeed also works as a flag: non-zero means a zoom is easing m_lookDelta
        /// toward m_targetLookDelta.
        /// </summary>
        private float m_lookDeltaSpeed;    //读屏比例 变化速度值
        private bool m_needMove;        //是否需要移动
        private float m_moveTo;         //需要移动的距离

        /// <summary>
        /// Pan limits for m_sightPos.x, set to the initial sight x minus and plus SIGHT_MOVE_RANGE
        /// (2.48).
        /// </summary>
        private float m_maxScreenLowAngle; //视点X坐标下限
        private float m_maxScreenHighdAngle; //视点X坐标上限

        /// <summary>
        /// Equals the tangent of the angle between the camera-to-sight line and the vertical; it is
        /// 0 when the camera starts at height 0.
        /// </summary>
        private float m_angle;          //镜头水平距离与高度之比
        private Vector3 m_sightPos;     //拍摄的视点位置
        private float m_heightSightDis = 8.3f; //参考高度

        private Transform m_cameraTs;   //以便频繁使用，将摄像机Transform缓存起来

        private GameObject m_leftPortalDoor;    //左门
        private GameObject m_rightPortalDoor;   //右门
        private Collider m_leftPortalDoorCollider;  //左门碰撞器
        private Collider m_rightPortalDoorCollider; //右门碰撞器
        private Ray m_ray;      //用于检测镜头是否被门挡住的射线

        private ComboSpells m_fzComSpell;             //使用連招冰冻层子弹时相机的晃动
        private GameObject m_fzSpellEffect;        //特效 摆动中心点
        private CameraAnimationMix m_breatheAnim;       //呼吸动画

        /// <summary>
        /// True until the player rotates or pans; while it is true, LateUpdate keeps steering
        /// toward the front warrior.
        /// </summary>
        private bool m_isFirstSetLookDelta;
        private VALRORIO.Army m_CenterAlly;
        private JumpCallback callback;
        private bool m_jumpToLeft;
        /// <summary>
        /// Seconds left before the breathing animation may start; LateUpdate counts it down while
        /// the camera is still.
        /// </summary>
        private float m_timeToStopBreath = 4f;

        /// <summary>
        /// Returns the lower pan bound, an x coordinate.
        /// </summary>
        public float FarLookAtAngle
        {
            get { return m_maxScreenLowAngle; }
        }

        public float NearLookAtAngle
        {
            get { return m_maxScreenHighdAngle; }
        }

        public BattleObserveCamAI(int camId, GameCamera gameCamera)
            : base(camId, gameCamera)
        {

        }

        /// <summary>
        /// 子弹碰撞到冰冻层运行的方法，将子弹碰撞物品世界坐标随相机移动展示
        /// </summary>
        public static void AddToFreezingLayer(LittleEmpire2.GameLogic.LogicObjs.LogicObj logicObj, GameObject obj)
        {
            // Each static helper does nothing when the current camera AI is not a
            // BattleObserveCamAI.
            BattleObserveCamAI observeCamera = App.CurGame.LogicSceneMgr.GameCamera.m_AI as BattleObserveCamAI;
            if (observeCamera != null)
            {
                observeCamera.AttachCombo(logicObj, obj);
            }
        }

        public static void AddToFreezingLayer(LittleEmpire2.GameLogic.LogicObjs.LogicObj spellData, float seconds)
        {
            BattleObserveCamAI observeCamera = App.CurGame.LogicSceneMgr.GameCamera.m_AI as BattleObserveCamAI;
            if (observeCamera != null)
            {
                observeCamera.TweenSpell(spellData, seconds);
            }
        }

        public static void ResetAllFreezingLayerObject()
        {
            BattleObserveCamAI observeCamera = App.CurGame.LogicSceneMgr.GameCamera.m_AI as BattleObserveCamAI;
            if (observeCamera != null)
            {
                observeCamera.StopTweenSpell();
            }
        }

        public static void OnFreezingStart()
        {
            BattleObserveCamAI observeCamera = App.CurGame.LogicSceneMgr.GameCamera.m_AI as BattleObserveCamAI;
            if (observeCamera != null)
            {
                observeCamera.NotifyFreezing(true);
            }
        }

        public static void OnFreezingEnd()
        {
            BattleObserveCamAI observeCamera = App.CurGame.LogicSceneMgr.GameCamera.m_AI as BattleObserveCamAI;
            if (observeCamera != null)
            {
                observeCamera.NotifyFreezing(false);
            }
        }

        /// <summary>
        /// 冻结或者解冻战斗特效
        /// </summary>

        void NotifyFreezing(bool freeze)
        {
            // Freezing sets the battle cinematics flag, freezes all effects in EffectMgr and
            // freezes each EFFECT object's EffectComp; unfreezing also disables the combo shake.
            LittleEmpire2.GameLogic.GameState.Battle3DState.cinematics = freeze;
            App.CurGame.EffectMgr.FreezingAll(freeze);
            var effectObjs = App.CurGame.LogicSceneMgr.GetLogicObjsByType(LittleEmpire2.GameLogic.LogicObjs.LogicObjTypeID.EFFECT);
            foreach (var obj in effectObjs)
            {
                // Effect components are looked up under the Buff component id and skipped when
                // that component is not an EffectComp.
                var effectComp = obj.GetComp(LittleEmpire2.GameLogic.LogicObjs.LogicObjCompID.Buff) as LittleEmpire2.GameLogic.LogicObjs.EffectComp;
                if (null != effectComp)
                {
                    effectComp.FreezingInvoke(freeze); // 冻结或解冻 effect.cs 组件上挂载的特效
                }
            }
            if (!freeze)
            {
                StopTweenSpell();
            }
        }

        public override void Active(CameraAIParam param)
        {
            m_cameraTs = gameCamera.camera.transform;
            gameCamera.NeedBreath = false;
            // param must be a NormalCamAIParam, because the cast result is used without a null
            // check.
            NormalCamAIParam normalCamAIParam = param as NormalCamAIParam;
            gameCamera.RefScale = normalCamAIParam.refScale;
            gameCamera.m_RefSightPos = normalCamAIParam.refSightPos;
            gameCamera.m_RefRotation = normalCamAIParam.refRotation;
            gameCamera.RefScale2 = normalCamAIParam.refScale2;
            gameCamera.m_RefSightDistance = normalCamAIParam.refSightDistance2;

            // The upper sight-height limit is one unit above the reference sight position.
            m_heightSightDis = gameCamera.m_RefSightPos.y + 1f;

            // Must run after m_cameraTs is cached and m_heightSightDis is set, since it reads
            // both.
            CalculateTanLookDownAngle();

            m_leftPortalDoor = m_rightPortalDoor = null;            //门可能被销毁，需要重新获得
            m_CenterAlly = null;                                     //战场对象可能被重新赋值需要重新获取
            m_isFirstSetLookDelta = true;                                                      //是否是第一次设置读屏比例

            callback = null;

            // A new breathing component is added on every activation; DeActive destroys it.
            m_breatheAnim = gameCamera.camera.gameObject.AddComponent<CameraAnimationMix>();
            m_breatheAnim.Initiate(new string[] { "Battle/battle0", "Battle/battle1" });
        }

        public override void DeActive()
        {
            if (m_breatheAnim != null)
            {
                UnityEngine.Object.Destroy(m_breatheAnim);
                m_breatheAnim = null;
            }
        }

        #region 子弹特效播放视角变化

        /// <summary>
        /// 目标子弹摄像机震动并将GameObject的Transform 移动至 冰冻层
        /// </summary>
        public void TweenSpell(LittleEmpire2.GameLogic.LogicObjs.LogicObj spellData, float lastTime)
        {
            if (m_fzSpellEffect == null) // 震动效果使用场景里单独设置的一个空GameObject作为中心点
            {
                m_fzSpellEffect = GameObject.FindWithTag("FreezingCamera");
            }
            // The ComboSpells component is added once and reused, and it is re-enabled on each
            // call.
            if (m_fzComSpell == null)
            {
                m_fzComSpell = gameCamera.camera.gameObject.AddComponent<ComboSpells>();
                m_fzComSpell.Initiate(gameCamera.camera.gameObject, m_fzSpellEffect);
            }
            m_fzComSpell.enabled = true;
            m_fzComSpell.Combo(spellData, lastTime);
        }

        /// <summary>
        /// 附加碰撞特效
        /// </summary>
        public void AttachCombo(LittleEmpire2.GameLogic.LogicObjs.LogicObj splellData, GameObject effectGo)
        {
            // Does nothing until TweenSpell has created the combo component.
            if (m_fzComSpell != null)
            {
                m_fzComSpell.Attach(splellData, effectGo);
            }
        }

        /// <summary>
        /// 加入冰冻层动画效果的物品立即 还原到原位
        /// </summary>
        public void StopTweenSpell()
        {
            if (m_fzComSpell != null)
            {
                m_fzComSpell.enabled = false;
            }
        }

        #endregion

        #region 镜头跳转
        /// <summary>
        /// 镜头跳转到左侧或右侧边界
        /// </summary>
        public void Jump(bool left, JumpCallback callback)
        {
            this.callback = callback;
            m_jumpToLeft = left;
            float delta = m_jumpToLeft ? m_maxScreenLowAngle : m_maxScreenHighdAngle;
            // The distance to the chosen pan bound is measured now. If it is under 1 unit the
            // callback runs at once; otherwise LateUpdate re-measures it every frame and fires the
            // callback when Moving reaches the bound.
            m_moveTo = delta - m_sightPos.x;
            
            //距离足够近则直接结束
            if (System.Math.Abs(m_moveTo) < 1)
            {
                this.callback();
                this.callback = null;
            }
        }

        #endregion

        #region Private

        private void CalculateTanLookDownAngle()
        {
            Vector3 cameraPos = m_cameraTs.position;

            // Casts a ray along the current view direction to find the terrain point the camera
            // looks at.
            Ray ray = new Ray(cameraPos, m_cameraTs.forward);
            m_sightPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(ray);

            m_maxScreenLowAngle = m_sightPos.x - SIGHT_MOVE_RANGE;//镜头向左移动的最大值
            m_maxScreenHighdAngle = m_sightPos.x + SIGHT_MOVE_RANGE; //镜头向右移动的最大值

            if (cameraPos.y == 0)
            {
                m_angle = 0;
            }
            else
            {
                m_angle = Vector2.Distance(new Vector2(cameraPos.x, cameraPos.z), new Vector2(m_sightPos.x, m_sightPos.z)) / cameraPos.y;//摄像机与视点的水平距离与摄像机高度之比
            }

            // m_scale is the slant distance per unit of height, sqrt(1 + m_angle²). For height 10
            // and horizontal distance 20, m_angle is 2 and m_scale about 2.236.
            m_scale = Mathf.Sqrt(1 + m_angle * m_angle);

            // The next three values describe a circle of radius m_contactWorldYDis, centred at
            // horizontal distance m_contactLineDis and height 0. It meets the slope line at
            // reference height m_heightSightDis with the same slope. With m_angle 2 and reference
            // height 4 they are 8.944, 4.472 and 10, and at height 4 both give a horizontal
            // distance of 8.
            float widthDis = m_angle * m_heightSightDis;
            float ZCamSightRefDis = Mathf.Sqrt(widthDis * widthDis + m_heightSightDis * m_heightSightDis);
            m_contactWorldYDis = ZCamSightRefDis / m_angle;
            m_contactLineDis = Mathf.Sqrt(ZCamSightRefDis * ZCamSightRefDis + m_contactWorldYDis * m_contactWorldYDis);
        }


        float m_scale = 1f;
        float m_contactWorldYDis;
        float m_contactLineDis;

        public override void LateUpdate()
        {
            if (callback != null)
            {
                // While a jump is pending, the target is re-measured each frame and everything
                // else in LateUpdate is skipped until Moving stops the move and the callback fires
                // once.
                float delta = m_jumpToLeft ? m_maxScreenLowAngle : m_maxScreenHighdAngle;
                m_moveTo = delta - m_sightPos.x;

                m_needMove = true;

                Moving();

                if (!m_needMove)
                {
                    callback();
                    callback = null;
                }
                return;
            }
            // A running iTween on the camera object takes over: pending rotation and pan are
            // dropped and the frame is skipped.
            if (iTween.tweens.Count > 0)
            {
                for (int i = 0; i < iTween.tweens.Count; i++)
                {
                    var ht = (Hashtable)iTween.tweens[i];
                    var obj = (GameObject)ht["target"];
                    if (obj == m_cameraTs.gameObject)
                    {
                        StopRotate();
                        StopMove();

                        return;
                    }
                }
            }

            var isPlaying = false;

            // With no touches, the sight height is pulled back inside the range MIN_SIGHT_HEIGHT
            // to m_heightSightDis, and any zoom easing stops.
            if (Input.touchCount == 0)
            {
                if (gameCamera.m_RefSightPos.y < MIN_SIGHT_HEIGHT)//视点低于下限时抬高镜头
                {
                    var angleDelta = MIN_SIGHT_HEIGHT - gameCamera.m_RefSightPos.y;
                    var threhold = angleDelta * m_scale;
                    // Recovery speed is proportional to the gap, with a floor of 0.5, and never
                    // overshoots the gap times m_scale. A sight height of 2.0 gives a gap of 0.8
                    // and a speed of 4.8, about 0.08 per frame at 60 fps.
                    var maxDelta = Mathf.Max(MIN_RECOVER_SPEED, angleDelta * LOW_RECOVER_RATE);//求出移动速率
                    var delta = Mathf.Min(App.GameClock.DeltaTime * maxDelta, threhold);

                    UpdateCamera(m_cameraTs.position.y + delta);

                    isPlaying = true;
                }
                else if (gameCamera.m_RefSightPos.y > m_heightSightDis)
                {
                    var angleDelta = gameCamera.m_RefSightPos.y - m_heightSightDis;
                    var threhold = angleDelta * m_scale;
                    // Above the upper limit the same rule applies with a rate of 15.
                    var maxDelta = Mathf.Max(MIN_RECOVER_SPEED, angleDelta * HIGH_RECOVER_RATE);
                    var delta = Mathf.Min(App.GameClock.DeltaTime * maxDelta, threhold);

                    UpdateCamera(m_cameraTs.position.y - delta);

                    isPlaying = true;
                }

                m_lookDeltaSpeed = 0;
            }

            if (m_isFirstSetLookDelta)
            {
                if (m_CenterAlly == null)
                {
                    // Assumes the current game state is a Battle3DState; its left army is the one
                    // the camera centres on.
                    var state = App.CurGame.GameStateMgr.CurrentState as LittleEmpire2.GameLogic.GameState.Battle3DState;
                    var manager = state.GetCurrentBattleManager();
                    if (manager != null)
                    {
                        m_CenterAlly = manager.leftArmy;
                    }
                }
                if (m_CenterAlly != null)
                {
                    var hero = m_CenterAlly.GetMostFrontWarrior();
                    if (hero != null)
                    {
                        // The front warrior only pulls the view to the right, and m_moveTo is
                        // overwritten each frame so the pan follows the warrior as it advances.
                        if (hero.WorldX > m_sightPos.x)
                        {
                            m_moveTo = hero.WorldX - m_sightPos.x;
                            m_needMove = true;
                        }
                    }
                }
            }

            if (m_needMove)
            {
                Moving();
            }
            if (m_needRotate)
            {
                var restAngle = m_rotateTo - m_rotateAngle;

                // Rotation speed is the remaining angle times 10 degrees per second, with a
                // minimum of 10: 30 degrees left gives 300, and 0.5 left gives 10.
                var speed = restAngle * SENTRY_MOVE_SPEED;
                if (Mathf.Abs(speed) < SENTRY_MOVE_SPEED)
                {
                    speed = SENTRY_MOVE_SPEED * Mathf.Sign(restAngle);
                }

                var value = speed * Time.deltaTime;

                if (Mathf.Abs(value) > Mathf.Abs(restAngle))
                {
                    value = restAngle;
                    restAngle = 0;
                }

                m_rotateAngle += value;

                // Yaws around the sight point about world up; UpdateCamera then re-derives the
                // position at the same height, so the sight point stays fixed.
                m_cameraTs.RotateAround(m_sightPos, Vector3.up, value);

                UpdateCamera(m_cameraTs.position.y);

                isPlaying = true;

                if (restAngle == 0f)
                {
                    StopRotate();
                }
            }

            if (m_lookDeltaSpeed != 0)
            {
                var restDelta = m_targetLookDelta - m_lookDelta;

                // Each frame the zoom closes 20 times dt of the remaining gap, clamped so it
                // cannot overshoot.
                var speed = restDelta * 20f * App.GameClock.DeltaTime;
                if (Mathf.Abs(speed) > Mathf.Abs(restDelta))
                {
                    speed = restDelta;
                }

                m_lookDelta += speed;

                // The height change scales with forward.y, which is negative when the camera looks
                // down, and with 0.003 and the current sight height.
                var distanceZ = m_cameraTs.forward.y * speed * CAM_ZOOM_FACTOR * gameCamera.m_RefSightPos.y;
                Vector3 spZ = m_scale * m_cameraTs.forward;
                Vector3 spLower = (gameCamera.m_RefSightPos.y - MIN_SIGHT_HEIGHT) * spZ;
                Vector3 spUpper = (gameCamera.m_RefSightPos.y - m_heightSightDis) * spZ;
                // Past the lower or upper limit, the step is damped by 1 minus its overshoot times
                // 0.25 (lower) or 0.2 (upper), reaching 0 at an overshoot of 4 or 5.
                if (distanceZ < spLower.y && distanceZ < 0)
                {
                    distanceZ *= Mathf.Max(0, 1 - (spLower.y - distanceZ) * UP_DOWN_HORIZONTAL_GLIDE_RATE);
                }
                else if (distanceZ > spUpper.y && distanceZ > 0)
                {
                    distanceZ *= Mathf.Max(0, 1 - (distanceZ - spUpper.y) * UP_DOWN_FORWARD_GLIDE_RATE);
                }

                UpdateCamera(m_cameraTs.position.y + distanceZ);

                isPlaying = true;
            }

            // Any camera motion this frame checks the portal doors and holds the breathing
            // animation: it is paused for 4 s and the countdown is raised to at least 8 s.
            if (isPlaying)
            {
                TestDoors();

                if (m_timeToStopBreath < 8f)
                {
                    m_timeToStopBreath = 8f;
                }
                m_breatheAnim.Pause(4f);
            }
            else
            {
                m_timeToStopBreath -= Time.deltaTime;
                if (m_timeToStopBreath < 0)
                {
                    // The countdown is parked at 40 while the animation plays; the animation's
                    // completion callback replaces it with a random 4 to 16 s.
                    m_breatheAnim.Play(delegate()
                    {
                       m_timeToStopBreath = UnityEngine.Random.Range(4f, 16f);
                    });
                    m_timeToStopBreath = 40f;
                }
            }
        }

        private void Moving()
        {
            var absM = Math.Abs(m_moveTo);

            // Pan speed is the remaining distance times 10 per second, with a floor of 0.1, and
            // the step is capped at the remaining distance. With 2 units left the speed is 20
            // units per second, about 0.33 per frame at 60 fps.
            var speed = Mathf.Max(absM * SENTRY_MOVE_SPEED, 0.1f);
            var absValue = Mathf.Min(speed * Time.deltaTime, absM);

            var value = m_moveTo < 0 ? -absValue : absValue;

            m_moveTo -= value;

            // The move ends once less than 0.01 units are left. The clamp below limits only
            // m_sightPos.x, so a move toward a bound it cannot pass still runs out its full
            // distance.
            if (Math.Abs(m_moveTo) < 0.01f)
            {
                StopMove();
            }

            m_sightPos.x += value;

            if (m_sightPos.x > m_maxScreenHighdAngle)
            {
                m_sightPos.x = m_maxScreenHighdAngle;
            }
            else if (m_sightPos.x < m_maxScreenLowAngle)
            {
                m_sightPos.x = m_maxScreenLowAngle;
            }

            UpdateCamera(m_cameraTs.position.y);
        }

        private void StopRotate()
        {
            m_needRotate = false;
            m_rotateTo = 0;
            m_rotateAngle = 0;
        }

        private void StopMove()
        {
            m_needMove = false;
            m_moveTo = 0;
        }

        //我们需要保证镜头在相同的y轴的条件下旋转时，镜头与视点位置保持不动！
        private void UpdateCamera(float lookCamY)
        {
            if (lookCamY < MIN_CAM_HEIGHT)
            {
                lookCamY = MIN_CAM_HEIGHT;
            }

            // At or above the reference height the camera stays on the straight slope; below it,
            // it follows the circle from CalculateTanLookDownAngle, which keeps it farther out. In
            // the example with m_angle 2 and reference height 4, height 0.8 gives a horizontal
            // distance of 5.6 instead of 1.6.
            float cameraLevelDis;

            //镜头的水平距离= 镜头高度 * 水平距离与高度之比
            if (lookCamY >= m_heightSightDis)
            {
                cameraLevelDis = m_angle * lookCamY;
            }
            else  //摄像机低于参考高度时，沿圆弧重新计算水平距离
            {
                cameraLevelDis = m_contactLineDis - Mathf.Sqrt(m_contactWorldYDis * m_contactWorldYDis - lookCamY * lookCamY);//重新计算水平距离
            }
            //根据镜头向量的y轴为前进镜头方向
            var forwardDir = m_cameraTs.forward;
            // Keeps the current yaw: only the horizontal part of forward is kept, scaled to the
            // horizontal distance, and its y is set to minus the height.
            forwardDir.y = 0;
            forwardDir.Normalize();
            forwardDir *= cameraLevelDis;
            forwardDir.y = -lookCamY;
            // The camera is placed lookCamY above and cameraLevelDis back from the sight point,
            // then faces it along the same vector.
            m_cameraTs.position = m_sightPos - forwardDir;
            forwardDir.Normalize();
            m_cameraTs.forward = forwardDir;        //把方向向量单位化
        }

        private void TestDoors()
        {
            if (m_leftPortalDoor == null)
            {
                GameObject[] portalDoors = GameObject.FindGameObjectsWithTag("PortalCore");
                // The first two objects tagged PortalCore are used as the left and right doors;
                // with fewer than two, door tests wait for a later frame.
                if (portalDoors != null && portalDoors.Length >= 2)
                {
                    m_leftPortalDoor = portalDoors[0];
                    m_rightPortalDoor = portalDoors[1];

                    m_leftPortalDoorCollider = m_leftPortalDoor.GetComponentInChildren<Collider>();
                    m_rightPortalDoorCollider = m_rightPortalDoor.GetComponentInChildren<Collider>();
                }
            }
            if (m_leftPortalDoor != null)
            {
                m_ray.origin = m_cameraTs.position;
                m_ray.direction = m_cameraTs.forward;

                RaycastHit hitInfo;

                // A door whose collider is hit within 3 units along the view ray is hidden and the
                // other door shown; otherwise both are shown.
                if (m_leftPortalDoorCollider.Raycast(m_ray, out hitInfo, 3))
                {
                    SetRenders(m_rightPortalDoor, true);
                    SetRenders(m_leftPortalDoor, false);
                }
                else if (m_rightPortalDoorCollider.Raycast(m_ray, out hitInfo, 3))
                {
                    SetRenders(m_leftPortalDoor, true);
                    SetRenders(m_rightPortalDoor, false);
                }
                else
                {
                    SetRenders(m_leftPortalDoor, true);
                    SetRenders(m_rightPortalDoor, true);
                }
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// 根据用户操作设置需要旋转的角度
        /// </summary>
        public void RotateByUser(float delta)
        {
            // Rotation and pan requests accumulate until LateUpdate uses them up, and either kind
            // ends the front-warrior centring for this activation.
            m_rotateTo += delta;

            m_needRotate = true;

            m_isFirstSetLookDelta = false;
        }

        /// <summary>
        /// 根据用户操作设置需要移动的值
        /// </summary>
        public void MoveByUser(float moveTo)
        {
            m_moveTo += moveTo;

            m_needMove = true;

            m_isFirstSetLookDelta = false;
        }

        /// <summary>
        /// 根据用户操作设置需要上移的值
        /// </summary>
        public void PrepareLookScale()
        {
            // Clearing the flag makes the next CamLookScale start a fresh zoom.
            m_lookDeltaSpeed = 0;
        }

        public void CamLookScale(float deltascale)
        {
            m_targetLookDelta = deltascale;

            // The first call after PrepareLookScale sets the current value to the target, so the
            // zoom starts without a jump. A first target of exactly 0 leaves the flag at 0, and no
            // zoom runs.
            if (m_lookDeltaSpeed == 0)
            {
                m_lookDelta = m_lookDeltaSpeed = m_targetLookDelta;
            }
        }

        private void SetRenders(GameObject gameObject, bool isShow)
        {
            // Toggles every Renderer under the object, including the object's own.
            var renders = gameObject.GetComponentsInChildren<Renderer>();
            if (renders != null)
            {
                foreach (var item in renders)
                {
                    item.enabled = isShow;
                }
            }
        }

        #endregion
    }
}
