/*
 * Turns gestures during battle observation into camera moves. One-finger drags pan by the terrain
 * points under the finger, and two-finger drags zoom by finger distance. Two-finger drags also
 * rotate by the change in angle of the line between the fingers. Press and click events clear the
 * angle tracking and call PrepareLookScale before a new gesture. All input is dropped when the
 * camera AI is not a BattleObserveCamAI.
 */
using LittleEmpire2.Base.InputManager;
using LittleEmpire2.GameLogic.Camera;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Operation
{
	internal class BattleObserveOperationMgr : OperationMgr
	{
		/// <summary>
		/// Previous and current angle of the finger line, in radians. When both are zero, no
		/// baseline angle has been taken yet.
		/// </summary>
		private float m_LastAngle;
		private float m_Angle;
		private Vector2 m_lastDragPos;
		/// <summary>
		/// Stays false until the first drag event of a gesture, which only records the position, so
		/// panning starts from where the finger was first seen.
		/// </summary>
		private bool m_canTriggleDrag;

		public BattleObserveOperationMgr()
		{
			mInputActionListener = new InputActionListener
			{
				isEnabled = true,
				LeftInputAction = CaptureInputAction,
				value = InputActionPrior.INPUT_OP
			};

			App.Input.RegisterListener(mInputActionListener);
		}

		public override void Release()
		{
			App.Input.UnRegisterListener(mInputActionListener);
		}

		protected override void CaptureInputAction(InputAction ia)
		{
			var camAi = App.CurGame.LogicSceneMgr.GameCamera.m_AI as BattleObserveCamAI;
			if (camAi == null)
				return;

			switch (ia.ActionID)
			{
				case InputActionID.ONE_POINT_DRAG:
					{
						IA_OnePointDrag oneDrag = ia as IA_OnePointDrag;
						Vector2 vStartPos = (Vector2)oneDrag.Position;
						if (m_canTriggleDrag)
						{
							MoveCamera(camAi, vStartPos);
						}
						else
							m_canTriggleDrag = true;
						m_lastDragPos = vStartPos;
						break;
					}
				case InputActionID.ONE_POINT_PRESS:
					m_Angle = m_LastAngle = 0;
					camAi.PrepareLookScale();
					break;
				case InputActionID.ONE_POINT_CLICK:
					m_Angle = m_LastAngle = 0;
					camAi.PrepareLookScale();
					break;
				case InputActionID.ONE_POINT_DRAG_EXIT:
					m_canTriggleDrag = false;
					break;
				//双指缩放
				case InputActionID.TWO_POINT_CLICK:
					m_Angle = m_LastAngle = 0;
					camAi.PrepareLookScale();
					break;
				case InputActionID.TWO_POINT_DRAG:
					IA_TwoPointDrag twoDrag = ia as IA_TwoPointDrag;
					float distance = Vector2.Distance(twoDrag.Position1,twoDrag.Position2);
					camAi.CamLookScale(distance);

					// The first two-finger drag after a reset only records the baseline angle;
					// later events rotate by the change from it.
					if (m_Angle == 0 && m_LastAngle == 0)
					{
						Vector2 vDir1 = twoDrag.Position2 - twoDrag.Position1;
						m_Angle = Mathf.Atan2(vDir1.y, vDir1.x);
					}
					else
					{
						Vector2 vDir2 = twoDrag.Position2 - twoDrag.Position1;
						float angle = Mathf.Atan2(vDir2.y, vDir2.x);
						RotateCamera(camAi, angle);
					}
					break;
			}
		}

		private void RotateCamera(BattleObserveCamAI camAi, float angle)
		{
			m_LastAngle = m_Angle;
			m_Angle = angle;
			// Example: from 170° to -170° the raw delta of -340 becomes 20. A raw 100 becomes -80,
			// because the finger line is treated as having no direction, so a flip of 180° counts
			// as no turn.
			var delta = (m_Angle - m_LastAngle)*Mathf.Rad2Deg;
			if (delta > 180)
			{
				delta -= 360;
			}
			else if (delta < -180)
			{
				delta += 360;
			}

			if (delta > 90)
			{
				delta -= 180;
			}else if (delta < -90)
			{
				delta += 180;
			}
			camAi.RotateByUser(delta);
		}

		private void MoveCamera(BattleObserveCamAI p_cameraAi, Vector2 vCurPos)
		{
			// Pan amount is the start minus the end world x of the terrain points under the last
			// and current screen positions; movement in z is ignored.
			var vStart3dPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(m_lastDragPos);
			var vEnd3dPos = App.CurGame.LogicSceneMgr.GetTerrainInsect(vCurPos);

			p_cameraAi.MoveByUser(vStart3dPos.x - vEnd3dPos.x);
		}
	}
}
