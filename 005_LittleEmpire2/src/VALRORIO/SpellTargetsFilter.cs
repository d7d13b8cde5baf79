/*
 * Ranks candidate warriors into a target array. Each filter writes a comparePriority on every
 * candidate, sorts the list with Compare, lowest first, and cuts it to max. The list passed in is
 * sorted and truncated in place, and an empty result comes back as null.
 */
using System;
using System.Collections.Generic;
using VALRORIO.Configs;

namespace VALRORIO
{
	abstract class SpellTargetsFilter
	{
		public abstract Warrior[] Filter (Warrior warrior, List<Warrior> all, SpellConfig.TargetPriority priority, int max);

		protected SpellTargetsFilter ()
		{
		}

		protected int Compare (Warrior o1, Warrior o2)
		{
			float i = o1.comparePriority - o2.comparePriority;
			if (i < 0) {
				return -1;
			} else if (i == 0) {
				return 0;
			} else {
				return 1;
			}
		}
	}

	class RandomFilter : SpellTargetsFilter
	{
		public RandomFilter ()
		{
		}

		public override Warrior[] Filter (Warrior k, List<Warrior> all, SpellConfig.TargetPriority priority, int max)
		{
			// Reorders only when max limits the count, which also guarantees that all[0] exists. A
			// max of 0 or less keeps every candidate in its given order.
			if (max > 0 && max < all.Count) {
				Utils.BattleRandom r = all [0].Random;
				foreach (Warrior o in all) {
					// The base is random, below 0.1. Non-heroes get 1000 added, and heroWeakest
					// adds HpPercent*100 so a lower HpPercent sorts first. Example: a hero at 0.3
					// scores about 30 and a non-hero at 0.1 about 1010.
					o.comparePriority = r.Random (0.1f);
					switch (priority) {
					case SpellConfig.TargetPriority.hero:
						if (!o.config.isHero) {
							o.comparePriority += 1000f;
						}
						break;
					case SpellConfig.TargetPriority.heroWeakest:
						if (!o.config.isHero) {
							o.comparePriority += 1000f;
						}
						//由于弱点属性大于1，导致优先到比较小的敌人。加剧该敌人的优先探索率。
						o.comparePriority += o.HpPercent * 100;
						break;
					}
				}
				all.Sort (Compare);
				all.RemoveRange (max, all.Count - max);
			}
			if (all.Count > 0) {
				return all.ToArray ();
			}
			return null;
		}
	}
	/// <summary>
	/// Orders the targets by their distance to the warrior, nearest first, or farthest first with
	/// a sign of -1; heroes come first the way RandomFilter puts them first.
	/// </summary>
	abstract class DistanceFilter : SpellTargetsFilter
	{
		readonly float sign;

		protected DistanceFilter (float sign)
		{
			this.sign = sign;
		}

		public override Warrior[] Filter (Warrior warrior, List<Warrior> all, SpellConfig.TargetPriority priority, int max)
		{
			foreach (Warrior o in all) {
				// With sign -1, distances 3 and 8 become -3 and -8, so the farther target sorts
				// first. Non-heroes are pushed back unless the priority is random.
				o.comparePriority = sign * warrior.GetAbsoluteDistance (o);
				if (priority != SpellConfig.TargetPriority.random && !o.config.isHero) {
					o.comparePriority += 1000f;
				}
			}
			all.Sort (Compare);
			// A max of 0 or less keeps every sorted candidate.
			if (max > 0 && max < all.Count) {
				all.RemoveRange (max, all.Count - max);
			}
			return all.Count > 0 ? all.ToArray () : null;
		}
	}

	class NearestFirstFilter : DistanceFilter
	{
		public NearestFirstFilter () : base (1f)
		{
		}
	}

	class FarthestFirstFilter : DistanceFilter
	{
		public FarthestFirstFilter () : base (-1f)
		{
		}
	}
}
