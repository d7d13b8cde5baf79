/*
 * Produces a pulsing scale value that advances with one Update call per frame and is read through
 * CurrentScale. The value rises from `from` to `to`, then falls back to `from`, and Update returns
 * true when a fall completes. Both legs move at a rate in scale units per second, and that rate
 * can speed up toward a faster one. After Reset the first pulse starts at once; when the running
 * flag goes false the controller drops back to Waiting and, while a wait remains, holds the scale
 * at 1 before resetting.
 */
namespace Assets.Scripts.GameLogic.UI.Utils
{
	internal class ScaleController
	{
		
		
		
		
		
		
		private readonly float m_from;

		
		
		
		private readonly float m_to;

		
		
		
		private readonly float normalScale;

		
		
		
		private readonly float speedingScale;

		
		
		
		private readonly float m_waitingTime;

		
		
		
		private readonly float firstWaitingTime;

		
		
		
		private readonly float speedingScaleGradDuringTime;

		
		
		
		private ScaleController.State state;

		
		
		
		private float waitingTimer;

		
		
		
		private float currentScale;

		
		
		
		/// <summary>
		/// Current rate in scale units per second. It starts at normalScale and grows by
		/// speedingScaleGradDuringTime per second while it is below speedingScale.
		/// </summary>
		private float scale;

		
		
		
		/// <summary>
		/// Reset sets this and the end of the first fall clears it, so only the first pulse after a
		/// reset skips the wait.
		/// </summary>
		private bool m_isLoop;

		
		
		
		private bool lastRunning;

		
		
		
		public ScaleController(float from, float to, float duration, float waitTime = 0f, float firstwaitTime = 0f, float firstAccelerByTime = 0f, float iniDurationRate = 0f)
		{
			this.m_from = from;
			this.m_to = to;
			// Each leg covers (to - from), so doubling the span makes one up-and-down cycle last
			// `duration`. For example, from 1, to 1.2 and duration 1 give a rate of 0.4 per second
			// and two legs of 0.5 s.
			this.normalScale = (to - from) * 2f / duration;
			if (waitTime > 0f)
			{
				this.speedingScale = (to - from) * 2f / waitTime;
			}
			else
			{
				this.speedingScale = this.normalScale;
			}
			this.m_waitingTime = firstwaitTime;
			this.firstWaitingTime = firstAccelerByTime;
			// If iniDurationRate is not positive, the gradient stays 0 and the rate never changes.
			// With rates of 0.4 and 0.8, an iniDurationRate of 2 gives 0.2 per second, so full
			// speed is reached after about 2 s.
			if (iniDurationRate > 0f)
			{
				this.speedingScaleGradDuringTime = (this.speedingScale - this.normalScale) / iniDurationRate;
			}
			this.Reset();
		}

		
		
		
		public float CurrentScale
		{
			get
			{
				return this.currentScale;
			}
		}

		
		
		
		
		public bool Update(float deltaTime, bool isrunning)
		{
			bool result = false;
			if (isrunning)
			{
				this.waitingTimer += deltaTime;
				ScaleController.State state = this.state;
				if (state != ScaleController.State.Waiting)
				{
					if (state != ScaleController.State.ScaleUp)
					{
						if (state == ScaleController.State.ScaleDown)
						{
							this.currentScale -= deltaTime * this.scale;
							if (this.scale < this.speedingScale)
							{
								this.scale += deltaTime * this.speedingScaleGradDuringTime;
							}
							if (this.currentScale <= this.m_from)
							{
								result = true;
								if (this.m_isLoop)
								{
									this.m_isLoop = false;
									this.state = ScaleController.State.Waiting;
									this.waitingTimer = 0f;
								}
								else
								{
									this.ScaleUp();
								}
							}
						}
					}
					else
					{
						this.currentScale += deltaTime * this.scale;
						// The rise speeds up only once waitingTimer, which keeps counting from its
						// last reset, exceeds firstWaitingTime. The fall speeds up without that
						// check.
						if (this.waitingTimer > this.firstWaitingTime && this.scale < this.speedingScale)
						{
							this.scale += deltaTime * this.speedingScaleGradDuringTime;
						}
						if (this.currentScale >= this.m_to)
						{
							this.ScaleDown();
						}
					}
				}
				else
				{
					if (this.m_isLoop)
					{
						this.ScaleUp();
						this.scale = this.normalScale;
						this.currentScale = 1f;
						this.waitingTimer = 0f;
					}
					else if (this.waitingTimer > this.m_waitingTime)
					{
						this.ScaleUp();
					}
				}
			}
			else
			{
				// Leaving a moving state loads the full wait into the timer. The first stopped
				// frame that still has time left returns true. With a zero wait nothing below
				// runs, so currentScale keeps its last value.
				if (this.state != ScaleController.State.Waiting)
				{
					this.state = ScaleController.State.Waiting;
					this.waitingTimer = this.m_waitingTime;
				}
				if (this.waitingTimer > 0f)
				{
					if (this.lastRunning)
					{
						result = true;
					}
					if (this.m_isLoop)
					{
						this.Reset();
					}
					else
					{
						this.currentScale = 1f;
						this.scale = this.normalScale;
						this.waitingTimer -= deltaTime;
						if (this.waitingTimer < 0f)
						{
							this.Reset();
						}
					}
				}
			}
			this.lastRunning = isrunning;
			return result;
		}

		
		
		
		public void Reset()
		{
			this.m_isLoop = true;
			this.state = ScaleController.State.Waiting;
			this.currentScale = 1f;
			this.waitingTimer = 0f;
			this.scale = this.normalScale;
		}

		
		
		
		private void ScaleUp()
		{
			this.state = ScaleController.State.ScaleUp;
			this.currentScale = this.m_from;
		}

		
		
		
		private void ScaleDown()
		{
			this.state = ScaleController.State.ScaleDown;
			this.currentScale = this.m_to;
		}

		
		
		
		private enum State
		{
			
			
			
			Waiting,
			
			
			
			ScaleUp,
			
			
			
			ScaleDown
		}
	}
}
