/*
 * Batches hp changes so that several hits between flushes become one event per target and source.
 * Queue takes an item from a pool and, if an equal item is already pending, folds the new amount
 * into it. Flush fires one FireOnDeltaHp per pending item and returns the items to the pool. Items
 * are equal when target and source match and their amounts share a sign, so damage and healing
 * from the same pair stay separate.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using VALRORIO.Configs;

namespace VALRORIO
{
	/// <summary>
	/// 血量变化项目。以战士的血量发生变化为主要依据，
	/// </summary>
	internal class DeltaHpItem
	{
		internal Warrior targetWarrior; // 目标战士
		internal Warrior sourceWarrior; // 技能源头(施展技能的战士)
		internal int shownEffectId; // 效果ID
		internal float totalAmount; // 变化的量值
		internal DamageType damageType; // 伤害类型
		/// <summary>
		/// Set in Initiate from the effect's spell config; an effect with no config counts as
		/// passive.
		/// </summary>
		private bool passive; // 是否仅由被动技能造成，出现主动技能后变为false

		public DeltaHpItem()
		{
		}

		public void Initiate(Warrior source, Warrior target, int effectId, float amount, DamageType type)
		{
			sourceWarrior = source;
			targetWarrior = target;
			totalAmount = amount;
			damageType = type;
			shownEffectId = effectId;

			SpellConfig config = ConfigsManager.Instance.GetSpellConfig(effectId, 0);
			if (config != null)
			{
				passive = config.isPassive;
			}
			else
			{
				passive = true;
			}
		}

		public override bool Equals(object other)
		{
			DeltaHpItem another = other as DeltaHpItem;
			if (another == null)
			{
				return false;
			}

			// 可累积进行处理的变化项目必须满足的条件包括：目标相同，源头相同，且变化值同号
			return targetWarrior == another.targetWarrior && sourceWarrior == another.sourceWarrior && totalAmount * another.totalAmount >= 0f;
		}

		public override int GetHashCode()
		{
			if (targetWarrior != null)
			{
				// Hashes only target and source; equal items always share these, so the sign test
				// in Equals does not affect hashing.
				return targetWarrior.GetHashCode() * 17 + sourceWarrior.GetHashCode() * 7;
			}
			return 0;
		}

		/// <summary>
		/// 如果是累积要处理的变化项目，就把后到者处理进来
		/// </summary>
		/// <param name='effectId'>
		/// Effect identifier.
		/// </param>
		/// <param name='amount'>
		/// Amount.
		/// </param>
		/// <param name='type'>
		/// Type.
		/// </param>
		public void Delta(int effectId, float amount, DamageType type)
		{
			totalAmount += amount;
			// 如果是主动技能导致的，那么优先以主动技能为显示内容
			if (shownEffectId != effectId && passive)
			{
				// shownEffectId 默认开始显示的是被动技能的ID，只要有一个技能不是被动技能，就可以结束寻找了
				SpellConfig spell = ConfigsManager.Instance.GetSpellConfig(effectId, 0);
				if (spell != null && !spell.isPassive)
				{
					shownEffectId = effectId;
					passive = false;
				}
			}
			// 只要有一次是暴击，就一定显示暴击伤害
			if (damageType != DamageType.Critical)
			{
				damageType = type;
			}
		}

		/// <summary>
		/// 事件处理检查
		/// </summary>
		public void FireEvent()
		{
			if (targetWarrior != null)
			{
				targetWarrior.FireOnDeltaHp(sourceWarrior, shownEffectId, totalAmount, damageType);
			}
		}

		public void Clear()
		{
			targetWarrior = sourceWarrior = null;
			shownEffectId = 0;
			totalAmount = 0f;
			damageType = DamageType.Normal;
		}
	}

	internal class DeltaHpManager
	{
		private Dictionary<DeltaHpItem, DeltaHpItem> pending = new Dictionary<DeltaHpItem, DeltaHpItem>();
		private Queue<DeltaHpItem> pool = new Queue<DeltaHpItem>();

		public DeltaHpManager()
		{
		}

		/// <summary>
		/// 处理伤害和治疗
		/// </summary>
		/// <param name="source">主动施加方</param>
		/// <param name="target">被动承受方</param>
		/// <param name="effectId">效果ID</param>
		/// <param name="amount">变化值</param>
		/// <param name="type">伤害类型，治疗无类型</param>
		public void Queue(Warrior source, Warrior target, int effectId, float amount, DamageType type)
		{
			DeltaHpItem newOne = Allocate();
			newOne.Initiate(source, target, effectId, amount, type);
			DeltaHpItem oldOne;
			// The new item serves as the lookup key, so it is initiated first; when it merges into
			// a pending item, it is recycled at once.
			pending.TryGetValue(newOne, out oldOne);
			if (oldOne == null)
			{
				pending[newOne] = newOne;
			}
			else
			{
				oldOne.Delta(effectId, amount, type);
				Recycle(newOne);
			}
		}

		/// <summary>
		/// 刷出积压的变化
		/// </summary>
		public void Flush()
		{
			if (pending.Count > 0)
			{
				// Recycling inside the loop changes only each item's fields, not the dictionary,
				// which is emptied after the loop.
				foreach (DeltaHpItem item in pending.Values)
				{
					item.FireEvent();
					Recycle(item);
				}
				pending.Clear();
			}
		}

		/// <summary>
		/// 清除积压的伤害
		/// </summary>
		public void Clear()
		{
			// Drops pending items without firing them and without returning them to the pool.
			pending.Clear();
		}

		/// <summary>
		/// 生成一个伤害或治疗变化项目
		/// </summary>
		/// <returns>The get delta item.</returns>
		private DeltaHpItem Allocate()
		{
			// Reuses pooled items before allocating new ones.
			if (pool.Count > 0)
			{
				return pool.Dequeue();
			}
			return new DeltaHpItem();
		}

		/// <summary>
		/// 回收再用
		/// </summary>
		/// <param name="item">Item.</param>
		private void Recycle(DeltaHpItem item)
		{
			item.Clear();
			pool.Enqueue(item);
		}
	}
}
