/*
 * Detects a stalled battle in which neither army has won. CanVerifyResult is polled between Update
 * calls: after a warm-up it snapshots both armies' dead counts and zeroes each warrior's
 * totalDeltaHp. After a longer window it reports true only if nobody new died and no warrior's
 * totalDeltaHp fell below -20; otherwise it takes a fresh snapshot.
 */
using VALRORIO.Configs;

namespace VALRORIO
{
	/**
	 * 引擎无法判定战斗结果：比如、主角和最后一个敌人一起死亡 ，或者，双方开始战斗后均没有hp减少，需要检测和上次岔口的相关度。
	 */
	class FinishVerifier : Updatable
	{
		bool started;
		float dTime;
		int lastHero;
		int lastEnemy;

		Army hero;
		Army enemy;

		public FinishVerifier (Army hero, Army enemy)
		{
			this.hero = hero;
			this.enemy = enemy;
		}

		public bool CanVerifyResult {
			get {
				// A win on either side resets the timer and the warm-up, so a stall is never
				// reported after a result exists.
				if (hero.Won || enemy.Won) {
					dTime = 0;
					if (started) {
						started = false;
					}
				} else {
					if (started) {
						if (dTime > 30) {
							if (hero.DeadWarriors.Count == lastHero && enemy.DeadWarriors.Count == lastEnemy && VerifyArmy (hero) && VerifyArmy (enemy)) {
								return true;
							}
							// Something happened in the window, so a new snapshot is taken and
							// another window starts.
							Reset ();
						}
						return false;
					} else {
						if (dTime > 5) {
							started = true;
							Reset ();
						}
					}
				}
				return false;
			}
		}

		public void Update ()
		{
			// This is a fixed step per call, so the threshold of 5 takes about 250 calls and the
			// threshold of 30 about 1500 more.
			dTime += 0.02f;
		}

		private void Reset ()
		{
			dTime = 0;
			lastHero = hero.DeadWarriors.Count;
			lastEnemy = enemy.DeadWarriors.Count;
			Reset (hero);
			Reset (enemy);
		}


		/**
		 * 相关度验证。只要有阵亡英雄是正常出现到血量降至0的就能结束。
		 */
		bool VerifyArmy (Army army)
		{
			foreach (var arr in army.WarriorsArray) {
				int max = arr.Count;
				for (int i = 0; i < max; i++) {
					Warrior wrr = arr.Get (i);
					if (wrr.totalDeltaHp < -20f) {
						return false;
					}
				}
			}
			return true;
		}

		private void Reset (Army army)
		{
			foreach (var arr in army.WarriorsArray) {
				int max = arr.Count;
				for (int i = 0; i < max; i++) {
					Warrior wrr = arr.Get (i);
					wrr.totalDeltaHp = 0;
				}
			}
		}
	}
}
