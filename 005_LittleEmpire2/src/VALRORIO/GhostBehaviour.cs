/*
 * Counts down a fade timer and, once it reaches zero, calls StartDie on the giver, again on each
 * later Update.
 */
namespace VALRORIO
{
	class GhostBehaviour
	{
		public float fadingTime;
		public Warrior ghost;
		public Warrior giver;

		public GhostBehaviour (Warrior ghost, Warrior giver, float time)
		{
			this.ghost = ghost;
			this.giver = giver;
			this.fadingTime = time;
		}

		public void Update (float deltaTime)
		{
			fadingTime -= deltaTime;
			if (fadingTime <= 0) {
				giver.StartDie ();
			}
		}
	}
}
