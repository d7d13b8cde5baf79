/*
 * Keeps every timed entry stacked on one ability of a warrior, together with their running sum.
 * Add registers an entry, raises its flags on the owner and recomputes totalValue; Update ages the
 * entries, drops expired ones, clears their flags and recomputes the sum; the Remove overloads
 * take out matching or all entries together with their flags. Removal nulls slots first and
 * compacts the array only afterwards, so loop indexes stay valid while entries are taken out.
 */
using VALRORIO.Utils;

namespace VALRORIO
{
	public class Effect
	{
		public const float DURATION_FOREVER = -1f;

		internal readonly AbilityType ability;
		/**
		 * 单个属性的增益总和
		 */
		internal float totalValue;

		/**
		 * 效果的持续时间和效果值
		 */
		internal CompactArray<StatusDuration>
		durations = new CompactArray<StatusDuration> ();


		public Effect (AbilityType abilityType)
		{
			this.ability = abilityType;
		}

		public AbilityType Ability {
			get {
				return ability;
			}
		}

		public float TotalValue {
			get {
				return totalValue;
			}
		}

		public CompactArray<StatusDuration> Durations {
			get {
				return durations;
			}
		}

		/// <summary>
		/// For the listed stat abilities this is true only while their summed value is negative. It
		/// is always true for poison, faint and stone, and false for any other ability.
		/// </summary>
		public bool IsBuff {
			get {
				switch (ability) {
				case AbilityType.hp:
				case AbilityType.maxHp:
				case AbilityType.physicalArmor:
				case AbilityType.magicArmor:
				case AbilityType.attack:
				case AbilityType.ap:
				case AbilityType.realPhysical:
				case AbilityType.realMagic:
				case AbilityType.critical:
				case AbilityType.miss:
				case AbilityType.shoot:
				case AbilityType.tenacity:
				case AbilityType.coolDownScale:
				case AbilityType.moveSpeedScale:
				case AbilityType.violenceScale:
					return totalValue < 0;
				case AbilityType.poison:
				case AbilityType.faint:
				case AbilityType.stone:
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Ages each entry by deltaTime and returns whether the array is empty once the expired
		/// entries are gone.
		/// </summary>
		public bool Update (Warrior owner, float deltaTime)
		{
			bool changed = false;
			int max = durations.Count;
			for (int i = 0; i < max; i++) {
				StatusDuration sd = durations.Get (i);
				if (sd.Update (deltaTime)) {
					owner.RemoveFlags (sd.flags);
					durations.SetNull (i);
					changed = true;
				}
			}
			// Compaction and the new sum happen once after the loop, and only if some entry
			// expired.
			if (changed) {
				durations.Compact ();
				UpdateTotalValue ();
			}
			return durations.Empty;
		}

		public void Add (Warrior owner, int status, float v, float t, int[] flags)
		{
			owner.AddFlags (flags);
			durations.Add (new StatusDuration (status, v, t, flags));
			UpdateTotalValue ();
		}

		/// <summary>
		/// Drops entries whose status matches. The callback returns first after a match, so with
		/// first set the walk is asked to stop at the earliest matching entry.
		/// </summary>
		public void Remove (Warrior owner, int status, bool first)
		{
			int theSt = status;
			Warrior theOwner = owner;
			bool f = first;
			var self = this;
			bool changed = false;
			durations.ForeachBreak (delegate (StatusDuration obj, int idx) {
				if (obj.status == theSt) {
					theOwner.RemoveFlags (obj.flags);
					self.durations.SetNull (idx);
					changed = true;
					return (f);
				}
				return false;
			});
			if (changed) {
				durations.Compact ();
				UpdateTotalValue ();
			}
		}

		/**
		 * 清除生命周期
		 */
		public void Remove (Warrior owner)
		{
			int max = durations.Count;
			for (int i = 0; i < max; i++) {
				owner.RemoveFlags (durations.Get (i).flags);
			}
			durations.Clear ();
			totalValue = 0;
		}

		/// <summary>
		/// Soaks up a positive amount from entries with a positive value, in array order, lowers
		/// each entry by what it took, and returns the rest. Example: entries 30, 0, 50 and value
		/// 100 drain the first and third to 0 and return 20; value 60 leaves the third at 20 and
		/// returns 0. Non-positive input comes back unchanged.
		/// </summary>
		public float Sorb (float value)
		{
			if (value > 0) {
				int max = durations.Count;
				for (int i = 0; i < max; i++) {
					StatusDuration sd = durations.Get (i);
					if (sd.value <= 0) {
						continue;
					}
					float s;
					if (sd.value < value) {
						s = sd.value;
					} else {
						s = value;
					}
					value -= s;
					sd.value -= s;
					if (value <= 0) {
						break;
					}
				}
			}
			return value;
		}

		/// <summary>
		/// Unlike Remove(owner), this leaves the owner's flags as they are.
		/// </summary>
		public void Clear ()
		{
			totalValue = 0;
			durations.Clear ();
		}

		private void UpdateTotalValue ()
		{
			totalValue = 0;
			int max = durations.Count;
			for (int i = 0; i < max; i++) {
				totalValue += durations.Get (i).value;
			}
		}
	}
}
