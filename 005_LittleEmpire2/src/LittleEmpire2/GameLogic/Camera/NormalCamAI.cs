/*
 * Drives the game camera from LateUpdate, which each frame runs only the first active mode. The
 * order is a target move, then the move away or in, then a surround or scripted lerp state.
 * Otherwise it runs the normal mode: tilt view change, drag following, bound pushback, height
 * limits, yaw rotation and zoom. The public input methods only store targets and flags, and
 * LateUpdate eases the camera toward them over later frames. Active must run first: it copies
 * settings from a NormalCamAIParam, measures the look-down ratio and creates the selection camera.
 * The camera's look-at point is where its forward ray meets the terrain, and several steps keep
 * that point inside m_lookAtPosRect.
 */
using LittleEmpire2.Base.Util;
using LittleEmpire2.GameLogic;
using System;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Camera
{
	class NormalCamAI : CameraAI
	{
		// for game camera position smoothing
		private delegate float LerpCurveFunc(float t);

		// for surround in
		public enum SurroundState
		{
			NotSurrounding, 
			LerpIn, 
			Surrounding, 
			LerpOut,
			Pause,
			CustomLerp,
			CustomRotate,
			CrusadeLerpIn,
			CrusadeSurround,
			CrusadeLerpOut
		}

		/// <summary>
		/// Scene paths that StartCrusade passes to GameObject.Find; both objects must exist, or
		/// reading transform on the null result throws.
		/// </summary>
		private const string CrusadeStartSpot = "CrusadeAnchors/StartSpot";
		private const string CrusadeSurroundAnchor = "CrusadeAnchors/SurroundAnchor";

		private const float m_constainPosOffsetX = 10f;
		private const float m_constainPosOffsetY = 7f;

		private const float m_lookAtMinY = 15f;
		private const float m_lookAtSpeedInvert = 0.5f;
		private const float m_lookAtBoundAbsMinSpeed = 10f;
		/// <summary>
		/// Camera height band for the normal mode: below 14.14 or above 100 the camera is pushed
		/// back along its view ray, and zoom is damped near both limits.
		/// </summary>
		private const float m_lookAtMinCamY = 14.14f;
		private const float m_lookAtMaxY = 100f;
		private const float m_lookAtSpeedInvert2 = 0.25f;
		private const float m_lookAtSpeedInvert3 = 0.083333f;
		private const float m_lookAtSpeedInvert4 = 0.003f;
		private const float m_lookAtSpeed = 6f;
		private const float m_lookTouchFollowInvert = 15f;
		/// <summary>
		/// Lowest speed, in units per second, for drag following and bound pushback, so small
		/// remaining gaps still close.
		/// </summary>
		private const float m_minMoveDis = 0.5f;
		/// <summary>
		/// Signed speed of the move away and the move in, 100 units per second along the view ray;
		/// Active also uses it for the start offset, 100 units behind the rest point.
		/// </summary>
		private const float m_lowZoomSpeed = -100f;
		private const float m_moveTouchFollowInvert = 1f;
		private const float m_runTimeFollowControllerInvert = 0.04f;
		/// <summary>
		/// Seconds per unit of distance for surround lerps: a 50 unit lerp lasts 2 s.
		/// </summary>
		private const float m_lerpInvert = 0.04f;
		private const float m_minLerpTime = 2f;
		private const float m_lerpBackTime = 15f;
		/// <summary>
		/// The surround orbit turns 60 degrees per second and ends after 360, so one lap takes 6 s.
		/// </summary>
		private const float m_surroundSpeed = 60f;
		private const float m_surroundFullDegree = 360f;
		private const float m_surroundAnchorSpeed = -3f;
		private Vector2 m_autoMoveDir;
		private bool m_autoMove = false;
		public float m_lookTouchFollowSpeed;
		private Vector3 m_moveEndPos;
		public bool m_bRotateCamera = false;
		private float m_rotateScaleStartSpeed;
		private float m_lookScaleStartSpeed;
		private Vector3 m_fixedPos;
		public float VisualCenter;
		public float CamRotate;
		public float ZoomSpeed;
		private bool m_bTouchMove;
		private bool m_autoMoveDown;
		private bool m_autoMoveUp;
		private float m_rotateScaleSpeed;
		private Vector3 m_visualCenterOrg;
		private float m_lookScaleSpeed;
		private float m_runtimeZoomSpeed = 0;//记录 滑动后的滚动 量
		private bool m_bRotateCMove;
		private float m_rotateCameraCounter = 0;

		private GameObject m_objSelectionCam;
		private GameObject m_objRotateEasyTouch;

		private bool m_inCrusade = false;
		private float m_surroundSpeedTimeCounter;
		private Vector3 m_surroundLerpPos;
		private Quaternion m_surroundLerpRot;
		private float m_surroundStartTime;
		/// <summary>
		/// Any value other than NotSurrounding takes over LateUpdate and blocks all normal control.
		/// </summary>
		private SurroundState m_surroundState = SurroundState.NotSurrounding;
		private float m_surroundDuration;
		private Vector3 m_surroundCenter;
		private Vector3 m_oriLerpPos;
		private Quaternion m_oriLerpRot;
		private System.Action m_lerpCompleteFunc;
		private System.Action m_lerpStopFunc;
		private float m_lerpDuration;
		private float m_lerpStartTime;
		private Vector3 m_lastCrusadeCamLerpPos;
		private Quaternion m_lastCrusadeCamLerpRot;
		private Vector3 m_crusadeLerpPos;
		private Quaternion m_crusadeLerpRot;
		private Vector3 m_crusadeRotateCenter;
		private float m_crusadeCamLerpStartTime;
		private Vector3 m_rotateCenter;
		private float m_rotateSpeed;
		private float m_lookdownAngleTan;
		/// <summary>
		/// Vector3.zero means no center is cached, so a center exactly at the origin cannot be
		/// queued.
		/// </summary>
		private Vector3 m_cachedSurroundCenter = Vector3.zero;
		/// <summary>
		/// Both curves are t cubed, so both the lerp in and the lerp back start slow and finish
		/// fast.
		/// </summary>
		private LerpCurveFunc m_interpolateFunc = Ease(3f);
		private LerpCurveFunc m_interpolateFuncReverse = Ease(3f);

		/// <summary>
		/// Bounds of the ground look-at point: x from -96 to 24 and z (the rect's y) from -32 to
		/// 76.
		/// </summary>
		private Rect m_lookAtPosRect = new Rect(-96, -32, 120, 108);

		public float m_SlightViewSensitivity = 0.1f;

		public float m_ViewSensitivity = 1f;
		private float m_lookdownAngleSin = 1f;

		/// <summary>
		/// Sign of the ChangeView tilt; it flips after each tilt so the next call tilts back.
		/// </summary>
		public int m_rotateDir = 1;

		public float m_SpeedFactor = 0.04f;

		/// <summary>
		/// Start and end pose for CustomLerpTo; index 0 holds the pose at the time of the call.
		/// </summary>
		private Vector3[] m_lerpPos = new Vector3[2];
		private Quaternion[] m_lerpRot = new Quaternion[2];

		/// <summary>
		/// Target position of drag following; bound pushback and height corrections also write it,
		/// so a later drag starts from where the camera was moved.
		/// </summary>
		public Vector3 m_finalPos = Vector3.zero;
		/// <summary>
		/// When false, the normal mode's height limits are not applied.
		/// </summary>
		public bool m_autoMoveDetectFlag = true;

		/// <summary>
		/// Layer indices, not masks; masks are built as 1 &lt;&lt; index.
		/// </summary>
		public static readonly int m_slectionLayerMask = LayerMask.NameToLayer("Selection");
		public static readonly int m_collisionLayerMask = LayerMask.NameToLayer("Collision");

		/// <summary>
		/// -1 asks the building state to change the view before it focuses a building.
		/// </summary>
		public int Mode;

		/// <summary>
		/// The views Mode names: the side view that placing or moving a building switches to, and
		/// the top view.
		/// </summary>
		public enum ViewType
		{
			Side = -1,
			Top = 1
		}

		public bool CanOperationByRecord = true;
		// Set on logout: the next activation starts with the auto move up, as CamAutoMove does.
		public bool NeedJumpAfterInit;

		public bool IsDraging
		{
			get { return m_bTouchMove; }
		}

		/// <summary>
		/// True while a scripted move runs (auto move, move away or in, view change), during which
		/// the player's input is ignored.
		/// </summary>
		public bool IsSpecialCamState()
		{
			return m_autoMove || m_autoMoveDown || m_autoMoveUp || m_bRotateCamera;
		}

		public SurroundState SurroudState
		{
			get
			{
				return m_surroundState;
			}
		}

		public bool IsSelectionCamEnabled
		{
			get
			{
				// The selection camera exists only after Active; before that the getter returns
				// false and the setter does nothing.
				if (null != m_objSelectionCam)
				{
					return m_objSelectionCam.activeSelf;
				}
				return false;
			}

			set
			{
				if (null != m_objSelectionCam)
				{
					m_objSelectionCam.SetActive(value);
				}
			}
		}

		public NormalCamAI(int type, GameCamera cam)
			: base(type, cam)
		{
		}

		// camera lerp easing function
		private static LerpCurveFunc EaseInOut(float pow)
		{
			// Symmetric S curve t^p / (t^p + (1-t)^p), giving 0.5 at t = 0.5; with p = 3, t = 0.25
			// gives about 0.036.
			float factor = pow;
			return delegate(float t)
			{
				float tp = Mathf.Pow(t, factor);

				return tp / (tp + Mathf.Pow(1f - t, factor));
			};
		}

		private static LerpCurveFunc Ease(float pow)
		{
			// Plain power curve t^p; with p = 3, t = 0.5 gives 0.125.
			float factor = pow;
			return delegate(float t)
			{
				return Mathf.Pow(t, factor);
			};
		}

		/// <summary>
		/// Queues a surround center that plays when the next ChangeView tilt ends.
		/// </summary>
		public void SetCacheSurroundingCenterPosition(Vector3 pos)
		{
			m_cachedSurroundCenter = pos;
		}

		public override void Active(CameraAIParam param)
		{
			gameCamera.RefreshPosition = false;
			// The cast result is used without a null check, so param must be a NormalCamAIParam.
			NormalCamAIParam nparam = param as NormalCamAIParam;
			gameCamera.CamRotate = nparam.CamRotate;
			// m_visualCenterOrg is the rest position where the move in stops.
			gameCamera.position = m_visualCenterOrg = nparam.refSightPos;
			gameCamera.rotation = nparam.refRotation;
			gameCamera.InputBlock = nparam.CamInputBlock;
			gameCamera.ViewSenMul = nparam.ViewSenMul;
			VisualCenter = nparam.VisualCenter;
			ZoomSpeed = nparam.ZoomSpeed;
			CamRotate = nparam.CamRotate;
			m_ViewSensitivity = nparam.ViewSensitivity;
			m_SpeedFactor = nparam.CameraSpeed;
			m_SlightViewSensitivity = nparam.SlightViewSensitivity;
			m_lookTouchFollowSpeed = nparam.TouchFollowSpeed;
			// Either flag starts the session with a move in from 100 units behind the rest point.
			m_autoMoveUp = nparam.CamAutoMove || NeedJumpAfterInit;

			m_autoMoveDown = false;

			// Removes the Selection layer from the main camera; the extra camera draws that layer
			// on top instead.
			gameCamera.camera.cullingMask &= ~(1 << m_slectionLayerMask);

			if (m_autoMoveUp)
			{
				// m_lowZoomSpeed is -100 and m_moveTouchFollowInvert is 1, so this steps 100 units
				// backward along the view.
				gameCamera.position = nparam.refSightPos + gameCamera.camera.transform.forward * m_lowZoomSpeed * m_moveTouchFollowInvert;
			}

			// Measured from the pose just set, so with a move in the ratio comes from the
			// pulled-back position.
			CalculateTanLookDownAngle();

			if ( m_objSelectionCam == null )
			{
				// Created once and kept across later activations, one depth above the main camera.
				m_objSelectionCam = CreateCamera("SelectionCamera", (gameCamera.camera.depth + 1), (1 << m_slectionLayerMask));
			}

			// Make sure to call at the end
			base.Active(param);
		}

		/// <summary>
		/// Copies the main camera's settings and clears only depth, so the main image stays
		/// underneath. It is parented to the main camera so it moves with it.
		/// </summary>
		private GameObject CreateCamera(string name, float depth, int cullingMask)
		{
			GameObject cameraObj = new GameObject(name);
			UnityEngine.Camera camera = cameraObj.AddComponent<UnityEngine.Camera>();
			camera.CopyFrom(gameCamera.camera);
			camera.depth = depth;
			camera.clearFlags = CameraClearFlags.Depth;
			camera.cullingMask = cullingMask;
			camera.transform.parent = gameCamera.camera.gameObject.transform;
			return cameraObj;
		}

		#region PublicInterface
		/// <summary>
		/// tan is the horizontal distance to the terrain hit divided by the camera's y.
		/// m_lookdownAngleSin = sqrt(1 + tan²) is then the ray length per unit of height when the
		/// hit lies at y 0. Example: y 20 and a hit 20 units away give tan 1 and factor 1.414. A y
		/// of 0 gives tan 0 and factor 1.
		/// </summary>
		private void CalculateTanLookDownAngle()
		{
			Vector3 camPos = gameCamera.camera.transform.position;
			Ray ray = new Ray(camPos, gameCamera.camera.transform.forward);
			Vector3 insect = App.CurGame.LogicSceneMgr.GetTerrainInsect(ray);
			m_lookdownAngleTan = (camPos.y == 0) ? 0 : Vector2.Distance(new Vector2(camPos.x, camPos.z), new Vector2(insect.x, insect.z)) / camPos.y;
			m_lookdownAngleSin = Mathf.Sqrt(1 + m_lookdownAngleTan * m_lookdownAngleTan);
		}

		private Vector3 GetCameraLookAt()
		{
			Ray ray = new Ray(gameCamera.position, gameCamera.camera.transform.forward);
			return App.CurGame.LogicSceneMgr.GetTerrainInsect(ray);
		}

		public override void LateUpdate()
		{
			// The first three modes are exclusive and checked in this order; each returns, so
			// nothing below runs that frame.
			if (m_autoMove)
			{
				AutoMoveCamUpdate();
				return;
			}

			if (m_autoMoveDown)
			{
				AutoMoveUpdate(true);
				return;
			}

			if (m_autoMoveUp)
			{
				AutoMoveUpdate(false);
				return;
			}

			if ( m_surroundState != SurroundState.NotSurrounding)
			{
				if (m_surroundState == SurroundState.CustomLerp)
				{
					CustomLerpUpdate();
				}
				else if (m_surroundState == SurroundState.CustomRotate)
				{
					CustomRotateUpdate();
				}
				else if (m_surroundState == SurroundState.CrusadeLerpIn)
				{
					CrusadeLerpInUpdate();
				}
				else if (m_surroundState == SurroundState.CrusadeLerpOut)
				{
					CrusadeLerpOutUpdate();
				}
				else if (m_surroundState == SurroundState.CrusadeSurround)
				{
					CrusadeSurroundUpdate();
				}
				else
				{
					// Pause, LerpIn, Surrounding and LerpOut all land here.
					SurroundingUpdate();
				}
				return;
			}
			// ChangeView tilt: pitches around the ground pivot about the camera's right axis at 80
			// degrees per second, capped at 3 per frame, and ends after more than 40. At 60 fps
			// that is about 1.33 degrees a frame, or about 30 frames; at frame times above 0.0375
			// s the cap slows it.
			if (m_bRotateCamera)
			{
				float speed = App.GameClock.DeltaTime * 80f;
				if (speed > 3f)
				{
					speed = 3f;
				}
				m_rotateCameraCounter += speed;

				gameCamera.camera.transform.RotateAround(m_fixedPos, gameCamera.camera.transform.right, m_rotateDir * speed);

				// Rotating about a ground point shifts the look-at point, so it is pulled back
				// inside the rect each frame.
				ConstrainLookAt();

				if (m_rotateCameraCounter > 40f)
				{
					m_rotateDir = -m_rotateDir;

					m_bRotateCamera = false;
					m_rotateCameraCounter = 0f;

					// A queued surround starts only after the tilt ends.
					if (m_cachedSurroundCenter != Vector3.zero)
					{
						PlaySurroundingEffect(m_cachedSurroundCenter);
						m_cachedSurroundCenter = Vector3.zero;
					}
				}
			}

			// A second finger cancels drag following and keeps the camera where it is.
			if (Input.touchCount > 1 && m_bTouchMove)
			{
				m_bTouchMove = false;
				m_finalPos = gameCamera.position;
			}
			else if (m_bTouchMove)
			{
				if (m_bRotateCamera)
				{
					return;
				}
				Vector3 delta = m_finalPos - gameCamera.position;
				float distance = delta.magnitude;
				// Speed is 15 times the remaining distance, so the gap shrinks in proportion each
				// frame: 2 units away at 0.02 s gives speed 30 and a step of 0.6. The 0.5 floor
				// finishes the last small gap.
				m_lookTouchFollowSpeed = Mathf.Max(distance * m_lookTouchFollowInvert, m_minMoveDis);
				float nextStep = Mathf.Min(m_lookTouchFollowSpeed * App.GameClock.DeltaTime, distance);
				// Snaps once the step would reach the target, so it never overshoots.
				if (nextStep == distance)
				{
					m_bTouchMove = false;
					gameCamera.position = m_finalPos;
				}
				else
				{
					gameCamera.position += delta.normalized * nextStep;
				}
			}
			//control game camera normally, move it up/down
			if (Input.touchCount == 0)
			{
				Vector3 lookAt = GetCameraLookAt();

				// dy carries the x correction and dz the z correction, in units per second: 7 per
				// unit beyond the rect, at least 0.5. A look-at x of -100 is 4 past xMin and gives
				// 28 toward +x.
				float dy = 0;
				float dz = 0;

				if (lookAt.x < m_lookAtPosRect.xMin)
				{
					dy = Mathf.Max((m_lookAtPosRect.xMin - lookAt.x) * m_constainPosOffsetY, m_minMoveDis);
				}
				else if (lookAt.x > m_lookAtPosRect.xMax)
				{
					dy = Mathf.Min((m_lookAtPosRect.xMax - lookAt.x) * m_constainPosOffsetY, -m_minMoveDis);
				}

				if (lookAt.z < m_lookAtPosRect.yMin)
				{
					dz = Mathf.Max((m_lookAtPosRect.yMin - lookAt.z) * m_constainPosOffsetY, m_minMoveDis);
				}
				else if (lookAt.z > m_lookAtPosRect.yMax)
				{
					dz = Mathf.Min((m_lookAtPosRect.yMax - lookAt.z) * m_constainPosOffsetY, -m_minMoveDis);
				}

				if (dy != 0 || dz != 0)
				{
					// Writing m_finalPos too keeps a later drag from pulling the camera back out.
					m_finalPos = gameCamera.position = gameCamera.position + App.GameClock.DeltaTime * new Vector3(dy, 0, dz);
				}

				if (gameCamera.position.y < m_lookAtMinCamY)
				{
					// 镜头拉得太近时的处理
					if (m_autoMoveDetectFlag)
					{
						// Moves backward along the view ray. downLimit times the ray factor is the
						// ray distance that regains the missing height, and the speed is 6 per
						// missing unit, at least 0.5. At y 12.14 with factor 1.414: gap 2, ray
						// distance 2.83, speed 12.
						float downLimit = m_lookAtMinCamY - gameCamera.position.y;
						float deltaPos = downLimit * m_lookdownAngleSin;
						float deltaSpeed = Mathf.Max(m_minMoveDis, downLimit * m_lookAtSpeed);

						float downDistance = Mathf.Min(App.GameClock.DeltaTime * deltaSpeed, deltaPos);
						gameCamera.position = m_finalPos = gameCamera.position - gameCamera.camera.transform.forward * downDistance;
					}
				}
				else if ( gameCamera.position.y > m_lookAtMaxY)
				{

					if ( m_autoMoveDetectFlag)
					{
						// Same rule above 100, moving forward along the ray at 15 per unit of
						// excess.
						float upLimit = gameCamera.position.y - m_lookAtMaxY;
						float deltaPos = upLimit * m_lookdownAngleSin;
						float deltaSpeed = Mathf.Max(m_minMoveDis, upLimit * 15);

						float upDistance = Mathf.Min(App.GameClock.DeltaTime * deltaSpeed, deltaPos);
						gameCamera.position = m_finalPos = gameCamera.position + gameCamera.camera.transform.forward * upDistance;
					}
				}

				// balance function: forbid scale
				m_runtimeZoomSpeed = 0;
			}

			if (m_bRotateCMove)
			{
				// m_rotateScaleSpeed is the total requested yaw and m_rotateScaleStartSpeed the
				// part already applied. Each second the remainder times 15 is applied, at least 10
				// degrees per second, and the last step is clamped to the remainder. With 30
				// degrees left at 0.02 s, 450 degrees per second gives 9 degrees this frame.
				float rotateAngle = m_rotateScaleSpeed - m_rotateScaleStartSpeed;

				float absAngle = rotateAngle * 15f;

				if (Mathf.Abs(absAngle) < 10f)
				{
					absAngle = 10f * Mathf.Sign(rotateAngle);
				}
				float finalAngle = absAngle * App.GameClock.DeltaTime;

				if (Mathf.Abs(finalAngle) > Mathf.Abs(rotateAngle))
				{
					finalAngle = rotateAngle;
					rotateAngle = 0f;
				}

				m_rotateScaleStartSpeed += finalAngle;

				Ray ray = new Ray(gameCamera.camera.transform.position, gameCamera.camera.transform.forward);
				// The pivot is the current ground hit, recomputed each frame, so the look-at point
				// stays fixed while yawing.
				m_fixedPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(ray);

				gameCamera.camera.transform.RotateAround(m_fixedPos, Vector3.up, finalAngle);	


				if (rotateAngle == 0f)
				{
					// Both totals reset so the next RotateCam counts from zero.
					m_bRotateCMove = false;
					m_rotateScaleStartSpeed = 0f;
					m_rotateScaleSpeed = 0f;
				}
			}

			if (m_runtimeZoomSpeed != 0f)
			{
				// m_lookScaleSpeed is the zoom target and m_lookScaleStartSpeed the applied value;
				// each second 20 times the gap is applied, clamped to the gap.
				float deltaZoom = m_lookScaleSpeed - m_lookScaleStartSpeed;
				float rotateZoom = deltaZoom * 20f * App.GameClock.DeltaTime;

				if (Mathf.Abs(rotateZoom) > Mathf.Abs(deltaZoom))
				{
					rotateZoom = deltaZoom;
				}
				m_lookScaleStartSpeed += rotateZoom;

				// Move along the view ray scaled by 0.003 times the height, so the same gesture
				// zooms farther when the camera is high.
				Vector3 deltaZoomCamOri = gameCamera.camera.transform.forward * rotateZoom * m_lookAtSpeedInvert4 * gameCamera.position.y;

				Vector3 zoomDir = m_lookdownAngleSin * gameCamera.camera.transform.forward;

				// Using the ray factor, these are the moves along the ray that would reach height
				// 14.14 or 100; their y parts are compared with the zoom's y part.
				Vector3 deltaZoomCamMin = (gameCamera.position.y - m_lookAtMinCamY) * zoomDir;

				Vector3 deltaZoomCamMax = (gameCamera.position.y - m_lookAtMaxY) * zoomDir;

				// Past the lower limit the move shrinks by 0.25 per unit of overshoot, reaching
				// zero at 4 units; past the upper limit by 1/12 per unit, reaching zero at 12.
				if (deltaZoomCamOri.y < deltaZoomCamMin.y && deltaZoomCamOri.y < 0)
				{
					//in lowest bound
					deltaZoomCamOri *= (Mathf.Max(0, 1 - (deltaZoomCamMin.y - deltaZoomCamOri.y) * m_lookAtSpeedInvert2));
				}
				else if (deltaZoomCamOri.y > deltaZoomCamMax.y && deltaZoomCamOri.y > 0)
				{
					//in highest bound
					deltaZoomCamOri *= (Mathf.Max(0, 1 - (deltaZoomCamOri.y - deltaZoomCamMax.y) * m_lookAtSpeedInvert3));
				}
				gameCamera.position += deltaZoomCamOri;

			}
		}

		private void AutoMoveUpdate(bool down)
		{
			Transform camTrans = gameCamera.camera.transform;

			Vector3 pos = camTrans.position;

			// m_lowZoomSpeed is negative, so down moves backward at 100 units per second and up
			// moves forward.
			camTrans.position = pos + gameCamera.camera.transform.forward * m_lowZoomSpeed * App.GameClock.DeltaTime * (down ? 1 : -1);

			// Only the move in has an end: at or below the rest height it snaps to the rest
			// position and clears NeedJumpAfterInit. The move away continues until MoveIn.
			if (m_autoMoveUp)
			{
				if (gameCamera.position.y <= m_visualCenterOrg.y)
				{
					m_autoMoveUp = false;
					NeedJumpAfterInit = false;
					gameCamera.camera.transform.position = m_visualCenterOrg;
				}
			}
		}

		private void AutoMoveCamUpdate()
		{
			Vector3 delta = (m_moveEndPos - gameCamera.camera.transform.position);

			// Covers 5 percent of the remaining gap per frame, so the speed depends on frame rate;
			// snaps once within 0.2 units.
			gameCamera.camera.transform.position += delta * 0.05f;

			if (m_autoMove)
			{
				if ((m_moveEndPos - gameCamera.camera.transform.position).magnitude <= 0.2f)
				{
					m_autoMove = false;
					gameCamera.camera.transform.position = m_moveEndPos;
				}
			}
		}

		public void AutoMoveCam(Vector2 dir)
		{
			m_autoMove = true;
			m_autoMoveDir = dir;
			// dir.x maps to world x and dir.y to world z, in world units.
			m_moveEndPos = gameCamera.camera.transform.position + new Vector3(m_autoMoveDir.x, 0, m_autoMoveDir.y);
		}

		public void MoveAway()
		{
			m_autoMoveDown = true;
		}

		public void MoveIn()
		{
			// Ends a move away and starts the move in to the rest position cached in Active.
			m_autoMoveDown = false;
			m_autoMoveUp = true;
		}

		public void ChangeView()
		{
			// Refused while another tilt, drag or yaw runs; pivots around the current ground hit.
			if (m_bRotateCamera || m_bTouchMove || m_bRotateCMove) return;

			Ray ray = new Ray(gameCamera.camera.transform.position, gameCamera.camera.transform.forward);
			m_fixedPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(ray);
			m_bRotateCamera = true;
		}

		/// <summary>
		/// 旋转镜头
		/// </summary>
		public void RotateCam(float deltaAngle)
		{
			if (m_bRotateCamera || m_bTouchMove) return;

			// Angles accumulate, so several calls before LateUpdate catches up add together.
			m_rotateScaleSpeed += deltaAngle;

			m_bRotateCMove = true;
		}

		public void CamMove(Vector2 dir)
		{
			// Refused during a tilt or yaw; dir.y maps to world z.
			if (!m_bRotateCamera && !m_bRotateCMove)
			{

				Vector3 finalPos = GetCameraLookAt();

				float invertX = 1f;
				float invertY = 1f;

				// Moving farther out beyond the rect is damped by (1 - overshoot/10) squared,
				// reaching zero at 10 units. At 5 units past xMax moving +x, x is scaled by 0.25.
				if (finalPos.x < m_lookAtPosRect.xMin && dir.x < 0)
				{
					invertX = Mathf.Max(1f - (m_lookAtPosRect.xMin - finalPos.x) / 10f, 0f);
				}
				else if (finalPos.x > m_lookAtPosRect.xMax && dir.x > 0)
				{
					invertX = Mathf.Max(1f - (finalPos.x - m_lookAtPosRect.xMax) / 10f, 0f);
				}

				if (finalPos.z < m_lookAtPosRect.yMin && dir.y < 0)
				{
					invertY = Mathf.Max(1f - (m_lookAtPosRect.yMin - finalPos.z) / 10f, 0f);
				}
				else if (finalPos.z > m_lookAtPosRect.yMax && dir.y > 0)
				{
					invertY = Mathf.Max(1f - (finalPos.z - m_lookAtPosRect.yMax) / 10f, 0f);
				}

				invertX = Mathf.Pow(invertX, 2f);
				invertY = Mathf.Pow(invertY, 2f);

				m_finalPos = gameCamera.position + new Vector3(dir.x * invertX, 0, dir.y * invertY) * m_ViewSensitivity;
				float distance = (m_finalPos - gameCamera.position).magnitude;
				m_lookTouchFollowSpeed = Mathf.Max(distance * 15, m_minMoveDis);
				m_bTouchMove = true;
			}
		}

		private void ConstrainLookAt()
		{
			// Clamps the look-at point into the rect and places the camera back along its
			// unchanged view at the same distance.
			Vector3 lookAt = GetCameraLookAt();
			float distance = Vector3.Distance(gameCamera.position, lookAt);
			lookAt.x = MathUtil.ConstrainValue(m_lookAtPosRect.xMin, lookAt.x, m_lookAtPosRect.xMax);
			lookAt.z = MathUtil.ConstrainValue(m_lookAtPosRect.yMin, lookAt.z, m_lookAtPosRect.yMax);
			gameCamera.camera.transform.position = lookAt - gameCamera.camera.transform.forward * distance;
		}

		public void PrepareLookScale()
		{
			// Starts a new zoom gesture: the next CamLookScale sets both target and applied value.
			m_runtimeZoomSpeed = 0f;
		}

		public void CamLookScale(float speed)
		{
			if (m_bRotateCamera || m_bTouchMove)			
				return;

			m_lookScaleSpeed = speed;

			// Zero means no zoom is in progress, so a gesture's first value becomes the baseline
			// and only later changes move the camera. A first value of 0 leaves zoom off.
			if ( m_runtimeZoomSpeed == 0f)
			{
				m_lookScaleStartSpeed = m_runtimeZoomSpeed = m_lookScaleSpeed;
			}
		}

		private void SurroundingUpdate()
		{
			
			if (m_surroundState == SurroundState.LerpIn)
			{
				if (LerpCameraUpdate(true))
				{
					// In crusade mode the lerp in ends in Pause, which does nothing here and lasts
					// until another call changes the state.
					if (m_inCrusade)
					{
						m_surroundState = SurroundState.Pause;
					}
					else
					{
						DoSurrounding();
					}
				}
			}
			else if (m_surroundState == SurroundState.Surrounding)
			{
				// Uses Unity's Time rather than App.GameClock, as the surround and scripted lerps
				// do.
				float deltaDegree = Time.deltaTime * m_surroundSpeed;

				// rotate around
				gameCamera.camera.transform.RotateAround(m_surroundCenter, Vector3.up, deltaDegree);

				// After 360 degrees, 6 s at 60 per second, the lerp back starts.
				if ((m_surroundSpeedTimeCounter += deltaDegree) >= m_surroundFullDegree)
				{
					LerpOut();
				}
			}
			else if (m_surroundState == SurroundState.LerpOut)
			{
				if (LerpCameraUpdate(false))
				{
					m_surroundState = SurroundState.NotSurrounding;
					// Snaps to the cached pose, then calls and clears the callback stored by
					// PlaySurroundingEffect.
					gameCamera.position = m_oriLerpPos;
					gameCamera.rotation = m_oriLerpRot;

					if (m_lerpStopFunc != null)
					{
						m_lerpStopFunc();
						m_lerpStopFunc = null;
					}
				}
			}
			else if (m_surroundState != SurroundState.Pause)
			{
				Logger.LogWarning("Unexpected SurroundingUpdate() invoke for unknown surrounding state.");
			}
		}

		public void PlaySurroundingEffect(Vector3 center, System.Action lerpComplete = null)
		{
			LerpIn(center, false);
			// Stored after LerpIn, and runs only when the lerp back finishes.
			m_lerpStopFunc = lerpComplete;
		}

		public void LerpIn(Vector3 center, bool forIntroCutScene)
		{
			m_inCrusade = forIntroCutScene;

			// cache original camera configurations so we can play lerp-out
			m_oriLerpPos = gameCamera.position;
			// The lerp target is 15 units from the center on the camera's side and 2 higher. The
			// orbit center is raised to that height, so orbiting keeps the height.
			m_oriLerpRot = gameCamera.rotation;

			// get the new camera lerp position
			m_surroundLerpPos = (gameCamera.position - center).normalized * 15f + center + new Vector3(0f, 2f, 0f);

			// get the new camera lerp quaternion
			m_surroundLerpRot = Quaternion.LookRotation((center - gameCamera.position).normalized);

			// calculate the new surround center
			m_surroundCenter = new Vector3(center.x, m_surroundLerpPos.y, center.z);

			// lerp and static frame check
			if (m_surroundLerpPos != gameCamera.position)
			{
				// playback
				DoSurroundingLerpIn();
			}
			else
			{
				// Already at the target: orbit at once, or pause for the crusade.
				if (!m_inCrusade)
				{
					DoSurrounding();
				}
				else
				{
					m_surroundState = SurroundState.Pause;
				}
			}
		}

		private void DoSurroundingLerpIn()
		{
			m_surroundStartTime = Time.time;
			// A 50 unit distance gives 2 s; Clamp01 in LerpCameraUpdate then ends the lerp on
			// time.
			m_surroundDuration = Vector3.Distance(m_surroundLerpPos, gameCamera.position) * m_lerpInvert;
			m_surroundState = SurroundState.LerpIn;
		}

		private void DoSurrounding()
		{
			m_surroundState = SurroundState.Surrounding;
			m_surroundSpeedTimeCounter = 0f;
		}

		public void LerpOut()
		{
			m_surroundState = SurroundState.LerpOut;
			// The lerp back covers the distance from the surround pose to the cached pose, timed
			// the same way.
			m_surroundDuration = Vector3.Distance(m_surroundLerpPos, m_oriLerpPos) * m_lerpInvert;
			m_surroundStartTime = Time.time;
		}

		private bool LerpCameraUpdate(bool easing)
		{
			// t runs from 0 to 1 over the duration and is eased by the cubic curve; the method
			// returns true when done. Rotation is left alone when both rotations match.
			float t = Mathf.Clamp01((Time.time - m_surroundStartTime) / m_surroundDuration);
			if (easing)
			{
				t = m_interpolateFunc(t);
				gameCamera.position = Vector3.Lerp(m_oriLerpPos, m_surroundLerpPos, t);
				if (m_oriLerpRot != m_surroundLerpRot)
				{
					gameCamera.rotation = Quaternion.Lerp(m_oriLerpRot, m_surroundLerpRot, t);
				}
			}
			else
			{
				t = m_interpolateFuncReverse(t);
				gameCamera.position = Vector3.Lerp(m_surroundLerpPos, m_oriLerpPos, t);
				if (m_oriLerpRot != m_surroundLerpRot)
				{
					gameCamera.rotation = Quaternion.Lerp(m_surroundLerpRot, m_oriLerpRot, t);
				}
			}
			return t >= 1f;
		}

		public void CustomLerpTo(Vector3 targetPos, Quaternion targetRot, float duration, System.Action lerpComplete)
		{
			// Zero or negative durations are logged and ignored, leaving the state unchanged.
			if (duration > 0)
			{
				m_lerpPos[0] = gameCamera.position;
				m_lerpRot[0] = gameCamera.rotation;
				m_lerpPos[1] = targetPos;
				m_lerpRot[1] = targetRot;
                m_lerpDuration = duration;
				m_lerpStartTime = Time.time;
				m_lerpCompleteFunc = lerpComplete;

				// Linear, with no easing; it replaces any surround state in progress.
				m_surroundState = SurroundState.CustomLerp;
			}
			else
			{
				Logger.LogError("CustomLerpTo: lerp duration shall not be zero.");
			}
		}

		public void StopLerp(bool invokeCompleteFunc)
		{
			// Ends any scripted state at once and leaves the camera where it is; the lerp callback
			// is cleared either way.
			m_surroundState = SurroundState.NotSurrounding;
			if (invokeCompleteFunc && null != m_lerpCompleteFunc)
			{
				m_lerpCompleteFunc();
			}
			m_lerpCompleteFunc = null;
		}

		public void CustomRotateAround(Vector3 center, float speed)
		{
			// Orbits at speed degrees per second until StopLerp or another call replaces
			// CustomRotate.
			m_rotateSpeed = speed;
			m_rotateCenter = center;
			m_surroundState = SurroundState.CustomRotate;
		}

		private void CustomLerpUpdate()
		{
			float t = Mathf.Clamp01((Time.time - m_lerpStartTime) / m_lerpDuration);
			gameCamera.position = Vector3.Lerp(m_lerpPos[0], m_lerpPos[1], t);
			gameCamera.rotation = Quaternion.Lerp(m_lerpRot[0], m_lerpRot[1], t);
			if (t >= 1f)
			{
				// The state is reset before the callback, so a state the callback sets stays in
				// effect, as in StartCrusade.
				m_surroundState = SurroundState.NotSurrounding;
				if (null != m_lerpCompleteFunc)
				{
					m_lerpCompleteFunc();
					m_lerpCompleteFunc = null;
				}
			}
		}

		private void CustomRotateUpdate()
		{
			float deltaDegree = Time.deltaTime * m_rotateSpeed;
			gameCamera.camera.transform.RotateAround(m_rotateCenter, Vector3.up, deltaDegree);
		}

		// Intro cutscene
		public void StartCrusade(bool quickly = false)
		{
			// cache original state
			m_lastCrusadeCamLerpPos = gameCamera.position;
			// Cached so StopCrusade can lerp back.
			m_lastCrusadeCamLerpRot = gameCamera.rotation;
			m_crusadeCamLerpStartTime = Time.time;

			// get crusade control points
			var anchor = GameObject.Find(CrusadeStartSpot).transform;
			m_crusadeLerpPos = anchor.position;
			m_crusadeLerpRot = anchor.rotation;
			var rotater = GameObject.Find(CrusadeSurroundAnchor).transform;
			m_crusadeRotateCenter = rotater.position;

			// set crusader lerping state
			m_surroundState = SurroundState.CrusadeLerpIn;
			// CustomLerpTo replaces CrusadeLerpIn with CustomLerp, so the move runs in
			// CustomLerpUpdate; quickly makes it 0.01 s.
			CustomLerpTo(m_crusadeLerpPos, m_crusadeLerpRot, quickly ? 0.01f : 1f, delegate
			{
				m_surroundState = SurroundState.CrusadeSurround;

				// Searches the main camera's children, including inactive ones, and starts the
				// first boat found.
				CrusadeBoatController[] boats = gameCamera.camera.transform.GetComponentsInChildren<CrusadeBoatController>(true);
				CrusadeBoatController boat = boats.Length > 0 ? boats[0] : null;
				if (boat != null)
				{
					boat.DoEnter(null);
				}
				else
				{
					Logger.LogError("Failed to get crusade boat under main camera.");
				}
			});
		}

		public void StopCrusade()
		{
			// Returns to the pose cached by StartCrusade over 1 s.
			CustomLerpTo(m_lastCrusadeCamLerpPos, m_lastCrusadeCamLerpRot, 1f, delegate
			{ 
				m_surroundState = SurroundState.NotSurrounding;
			});
		}

		/// <summary>
		/// Empty: in this state the camera stays still, and normal control stays off.
		/// </summary>
		private void CrusadeLerpInUpdate()
		{
		}

		private void CrusadeLerpOutUpdate()
		{
			
		}

		private void CrusadeSurroundUpdate()
		{
			// Orbits the anchor at 3 degrees per second in the negative direction until
			// StopCrusade.
			gameCamera.camera.transform.RotateAround(m_crusadeRotateCenter, Vector3.up, Time.deltaTime * m_surroundAnchorSpeed);
		}
		#endregion
	}
}
