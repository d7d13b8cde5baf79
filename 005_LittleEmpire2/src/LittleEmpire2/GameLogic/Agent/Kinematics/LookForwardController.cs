/*
 * Turns the object each frame to face the direction its local position moved since the previous
 * frame, and leaves the rotation unchanged when it did not move.
 */
using UnityEngine;

namespace LittleEmpire2.GameLogic.Agent.Kinematics
{
	public class LookForwardController : MonoBehaviour
	{
		private Vector3 lastPos;

		public LookForwardController ()
		{}

		void Start ()
		{
			this.lastPos = this.transform.localPosition;
		}

		void Update ()
		{
			Vector3 vel = this.transform.localPosition - this.lastPos;
			if (vel != Vector3.zero)
			{
				Quaternion quaternion = new Quaternion ();
				quaternion.SetLookRotation (vel.normalized);
				this.transform.localRotation = quaternion;
			}
			this.lastPos = this.transform.localPosition;
		}
	}
}
