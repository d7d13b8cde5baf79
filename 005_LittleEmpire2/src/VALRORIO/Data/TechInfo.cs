/*
 * Tech bonuses, where each TechItem adds a float to one ability for heroes, soldiers or all
 * warriors. TechInfo keeps at most one item per ability and target key: Set overwrites, Delta and
 * Add accumulate, and Affect applies the matching items to a warrior. It serializes as one row of
 * triples, with each value stored as float bits. TechSegment wraps a TechInfo for playback and
 * applies a merged copy that it builds on first use.
 */
using System.Collections.Generic;
using VALRORIO;
using VALRORIO.Utils;

namespace VALRORIO.Data
{
	public class TechItem
	{
		public TechTarget Target;
		public AbilityType Ability;
		public float Value;

		internal int Key
		{
			// Ability 3 with Target 2 gives key 32; keys stay distinct only while the Target value
			// is below 10.
			get { return (int)Ability * 10 + (int)Target; }
		}

		public TechItem()
		{
		}

		public TechItem(TechItem another)
		{
			Target = another.Target;
			Ability = another.Ability;
			Value = another.Value;
		}

		public TechItem(TechTarget target, AbilityType ability, float delta)
		{
			Target = target;
			Ability = ability;
			Value = delta;
		}
	}

	public class TechInfo : PlaybackElem
	{
		private Dictionary<int, TechItem> items = new Dictionary<int, TechItem>();

		public TechInfo()
		{
		}

		public override int[][] GetData()
		{
			List<int> list = new List<int>();
			foreach (TechItem elem in items.Values)
			{
				list.Add((int)elem.Target);
				list.Add((int)elem.Ability);
				// Stores the float's bit pattern, so the exact value survives the round trip
				// through int.
				list.Add(BattleMath.FloatToIntBits(elem.Value));
			}
			return new int[][] {list.ToArray()};
		}

		public override void SetData(int[][] datas, ref int index, int version)
		{
			items.Clear();
			int[] data = datas[index++];
			// Reads triples of (target, ability, value bits); when a key repeats, the later triple
			// overwrites the earlier one.
			for (int i = 0; i < data.Length; i += 3)
			{
				var item = new TechItem();
				item.Target = (TechTarget)data[i];
				item.Ability = (AbilityType)data[i + 1];
				item.Value = BattleMath.IntBitsToFloat(data[i + 2]);
				items[item.Key] = item;
			}
		}

		/// <summary>
		/// 直接设置
		/// </summary>
		public void Set(TechInfo techInfo)
		{
			items.Clear();
			if (techInfo == null)
			{
				return;
			}
			// Copies each item, so later Delta calls here do not change the Value of techInfo's
			// items.
			foreach (TechItem item in techInfo.items.Values)
			{
				var newItem = new TechItem(item);
				items[newItem.Key] = newItem;
			}
		}

		/// <summary>
		/// 设置一条科技效果
		/// </summary>
		public void Set(TechTarget target, AbilityType ability, float delta)
		{
			var item = new TechItem(target, ability, delta);
			items[item.Key] = item;
		}

		/// <summary>
		/// 增减一条科技效果
		/// </summary>
		public void Delta(TechTarget target, AbilityType ability, float delta)
		{
			Delta(new TechItem(target, ability, delta));
		}

		/// <summary>
		/// 增减一条科技效果
		/// </summary>
		public void Delta(TechItem item)
		{
			int key = item.Key;
			TechItem old;
			items.TryGetValue(key, out old);
			if (old != null)
			{
				old.Value += item.Value;
			}
			else
			{
				// Stores the given instance itself, so later deltas on this key change that
				// object's Value.
				items[key] = item;
			}
		}

		public void Add(TechInfo another)
		{
			if (another == null)
			{
				return;
			}
			foreach (TechItem item in another.items.Values)
			{
				Delta(item);
			}
		}

		public void Affect(Warrior warrior)
		{
			bool isHero = warrior.config.isHero;
			foreach (TechItem item in items.Values)
			{
				bool effective = false;
				// A target other than Hero, Soldier or All leaves effective false, so the item is
				// skipped.
				switch (item.Target)
				{
					case TechTarget.Hero:
						effective = isHero;
						break;
					case TechTarget.Soldier:
						effective = !isHero;
						break;
					case TechTarget.All:
						effective = true;
						break;
				}
				if (effective)
				{
					warrior.DeltaAbility(item.Ability, item.Value);
				}
			}
		}
	}

	public class TechSegment : PlaybackElem
	{
		public TechInfo Tech;
		private TechInfo merged;

		public TechSegment() : this(new TechInfo())
		{
		}

		public TechSegment(TechInfo tech)
		{
			Tech = tech;
		}

		public override int[][] GetData()
		{
			return Tech.GetData();
		}

		public override void SetData(int[][] datas, ref int index, int version)
		{
			if (Tech == null)
			{
				Tech = new TechInfo();
			}
			Tech.SetData(datas, ref index, version);
		}

		public void Affect(Warrior warrior)
		{
			// merged is built only on the first Affect call, so keys added to or replaced in Tech
			// after that call are not seen.
			if (merged == null)
			{
				merged = new TechInfo();
				merged.Add(Tech);
			}
			merged.Affect(warrior);
		}
	}
}
