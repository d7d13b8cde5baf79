/*
 * Makes an animated object wander on the XZ plane: it picks random targets within Radius of
 * targetLead, turns toward each one at a limited rate and moves along its heading. A new target is
 * chosen when the object arrives within one unit or once MoveTime has passed. With
 * HasSoarAnimation it switches between flap and soar animations, speeding up while roughly facing
 * the target and slowing down while turning hard.
 */
using System;
using UnityEngine;

namespace LittleEmpire2.GameLogic.Agent.Kinematics
{
	public class WanderingController : MonoBehaviour
	{
		/// <summary>
		/// Radius of the wander circle, and together with Speed the basis for MoveTime.
		/// </summary>
		public float Radius = 5000f;

		public float Speed = 1f;

		public float MinSpeed = 1f;

		public float MaxSpeed = 3f;

		/// <summary>
		/// Turn rate in radians per second; the default π/2 is 90° per second.
		/// </summary>
		public float RotateSpeed = (float)(System.Math.PI * 0.5);

		public float FlapSpeed = 0.5f;

		public bool HasSoarAnimation = false;

		private const float SOAR_ACCELERATION = 10f;

		public Transform targetMark;

		public Transform targetLead;

		private Vector3 targetTrans;

		private Vector3 pos;

		/// <summary>
		/// Current heading in radians in the XZ plane, measured from +X toward +Z; after unwrapping
		/// it may hold values beyond ±π.
		/// </summary>
		private float buffYRot;

		private float targetYRot;

		private float time;

		private float randomMoveTime;

		private float MoveTime;

		/// <summary>
		/// Holds both the animation state (1 for flap, -1 for soar) and the sign of the
		/// acceleration.
		/// </summary>
		private float soarPhase;

		public WanderingController ()
		{
		}

		void Start ()
		{
			// Time to travel one full circle of Radius at the starting Speed; for example, 5000
			// and 1 give about 31416 s.
			this.MoveTime = (2 * this.Radius * (float)System.Math.PI) / (this.Speed);
			this.buffYRot = this.transform.localRotation.eulerAngles.y * (float)(System.Math.PI / 180);
			pos = transform.localPosition;
			GenerateRandomTarget ();
			animation ["flap"].speed = FlapSpeed; // Change playback speed
			// A random start time keeps several instances out of step.
			animation ["flap"].time = UnityEngine.Random.value;
		}

		void UpdateTargetAngle ()
		{
			Vector2 temp1 = new Vector2 (this.transform.localPosition.x, this.transform.localPosition.z);
			Vector2 temp2 = new Vector2 (this.targetTrans.x, this.targetTrans.z);
			Vector2 detal = temp2 - temp1;
			if (detal != Vector2.zero)
			{
				targetYRot = Mathf.Atan2 (detal.y, detal.x);
				float deltaAngle = Mathf.Abs (targetYRot - this.buffYRot);
				// Shifts one of the angles by 2π when that shortens the gap, so the turn takes the
				// short way. For example, heading 3.0 and target -3.0 differ by 6.0, but target +
				// 2π ≈ 3.28 differs by only 0.28.
				if (deltaAngle > Mathf.Abs (targetYRot + ((float)System.Math.PI * 2) - this.buffYRot))
				{
					targetYRot += ((float)System.Math.PI * 2);
				}
				else if (deltaAngle > Mathf.Abs (targetYRot - (this.buffYRot + ((float)System.Math.PI * 2))))
				{
					this.buffYRot += ((float)System.Math.PI * 2);
				}
			}
		}

		void GenerateRandomTarget ()
		{
			Vector2 center = new Vector2 (targetLead.localPosition.x, targetLead.localPosition.z);
			// Picks a uniform point within Radius of targetLead; the target's y is left unchanged.
			Vector2 newTarget = center + UnityEngine.Random.insideUnitCircle * Radius;

			this.targetTrans.x = newTarget.x;
			this.targetTrans.z = newTarget.y;

			if (this.targetMark != null)
			{
				this.targetMark.localPosition = this.targetTrans;
			}

			this.randomMoveTime = 0;

		}

		private bool IsCloseEnough (float vdis)
		{
			return vdis <= 1;
		}

		private static float GetDistanceIgnoreY (Vector3 from, Vector3 to)
		{
			return Vector2.Distance (new Vector2 (from.x, from.z), new Vector2 (to.x, to.z));
		}

		void Update ()
		{
			float dis = WanderingController.GetDistanceIgnoreY (this.targetTrans, this.transform.localPosition);
			if (!this.IsCloseEnough (dis))
			{
				this.randomMoveTime += Time.deltaTime;
				if (this.randomMoveTime < this.MoveTime)
				{
					this.UpdateTargetAngle ();
					float deltaYAngle = this.targetYRot - this.buffYRot;
					// Turns by a fixed step toward the target, whatever the size of the gap.
					this.buffYRot += Mathf.Sign (deltaYAngle) * this.RotateSpeed * Time.deltaTime;
					this.pos.x += this.Speed * Mathf.Cos (this.buffYRot) * Time.deltaTime;
					this.pos.z += this.Speed * Mathf.Sin (this.buffYRot) * Time.deltaTime;
					if (this.HasSoarAnimation)
					{
						// Within 45° of the target it flaps and accelerates, otherwise it soars
						// and decelerates, at 10 units/s² clamped between MinSpeed and MaxSpeed;
						// for example, with the defaults it goes from 1 to 3 after 0.2 s of
						// flapping.
						if (Mathf.Abs (deltaYAngle) < ((float)System.Math.PI / 4))
						{
							if (this.soarPhase != 1)
							{
								this.animation.CrossFade ("flap");
								this.soarPhase = 1;
							}
						}
						else
						{
							if (this.soarPhase != -1)
							{
								this.animation.CrossFade ("soar");
								this.soarPhase = -1;
							}
						}
						this.Speed += this.soarPhase * WanderingController.SOAR_ACCELERATION * Time.deltaTime;
						if (this.Speed > this.MaxSpeed)
						{
							this.Speed = this.MaxSpeed;
						}
						else if (this.Speed < this.MinSpeed)
						{
							this.Speed = this.MinSpeed;
						}
					}
					// pos keeps its starting y, so only x and z change.
					this.transform.localPosition = this.pos;
				}
				else
				{
					this.GenerateRandomTarget ();
				}
			}
			else
			{
				this.GenerateRandomTarget ();
			}
		}
	}
}
