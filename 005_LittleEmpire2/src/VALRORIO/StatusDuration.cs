/*
 * Holds one timed entry of an Effect: its status id, its value, which Sorb can lower, its
 * remaining duration and its flags.
 */
namespace VALRORIO
{
	public class StatusDuration
	{
		internal int status;

		internal float value;

		internal float duration;

		internal int[] flags;

		public StatusDuration (int status, float value, float duration, int[] flags)
		{
			this.status = status;
			this.value = value;
			this.duration = duration;
			this.flags = flags;
		}

		public int Status {
			get {
				return status;
			}
		}

		public float Value {
			get {
				return value;
			}
		}

		/**
		 * 增加一段时间。如果返回true，说明已经到时间了。
		 */
		public bool Update (float deltaTime)
		{
			// Only positive durations count down; -1 and any other non-positive duration never
			// expire. Example: 0.05 with steps of 0.02 expires on the third call.
			if (duration != -1f && duration > 0) {
				duration -= deltaTime;
				return duration <= 0;
			}
			return false;
		}
	}
}
