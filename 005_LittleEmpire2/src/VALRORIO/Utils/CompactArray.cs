using System;
using System.Collections.Generic;

namespace VALRORIO.Utils
{
	/// <summary>
	/// An array whose slots can be nulled while it is walked and closed up afterwards: Count
	/// includes nulled slots until Compact runs.
	/// </summary>
	public class CompactArray<T> where T : class
	{
		private T[] items;
		private int count;
		/// <summary>Capacity given at construction; 0 means unbounded</summary>
		private readonly int limit;

		public CompactArray() : this(0)
		{
		}

		public CompactArray(int capacity)
		{
			limit = capacity;
			items = new T[capacity > 0 ? capacity : 4];
		}

		/// <summary>Slots in use, nulled ones included</summary>
		public int Count => count;

		public bool Empty => count == 0;

		public T Front => Get(0);

		/// <summary>The capacity given at construction is used up</summary>
		public bool Middle => limit > 0 && count >= limit;

		/// <summary>Null when out of range</summary>
		public T Get(int index)
		{
			return index >= 0 && index < count ? items[index] : null;
		}

		public void Set(int index, T item)
		{
			items[index] = item;
		}

		public void SetNull(int index)
		{
			items[index] = null;
		}

		/// <summary>Drops the nulled slots and keeps the order</summary>
		public void Compact()
		{
			int n = 0;
			for (int i = 0; i < count; i++)
			{
				if (items[i] != null)
				{
					items[n++] = items[i];
				}
			}
			Array.Clear(items, n, count - n);
			count = n;
		}

		public void Add(T item)
		{
			if (count == items.Length)
			{
				Array.Resize(ref items, items.Length * 2);
			}
			items[count++] = item;
		}

		public void AddRange(IEnumerable<T> range)
		{
			foreach (T item in range)
			{
				Add(item);
			}
		}

		public void Clear()
		{
			Array.Clear(items, 0, count);
			count = 0;
		}

		public bool Contains(T item)
		{
			for (int i = 0; i < count; i++)
			{
				if (items[i] != null && items[i].Equals(item))
				{
					return true;
				}
			}
			return false;
		}

		public bool ContainsStrict(T item)
		{
			return IndexOfStrict(item) >= 0;
		}

		public int IndexOfStrict(T item)
		{
			for (int i = 0; i < count; i++)
			{
				if (ReferenceEquals(items[i], item))
				{
					return i;
				}
			}
			return -1;
		}

		public bool Remove(T item)
		{
			for (int i = 0; i < count; i++)
			{
				if (items[i] != null && items[i].Equals(item))
				{
					RemoveAt(i);
					return true;
				}
			}
			return false;
		}

		public void RemoveAt(int index)
		{
			count--;
			Array.Copy(items, index + 1, items, index, count - index);
			items[count] = null;
		}

		/// <summary>Skips nulled slots</summary>
		public void Foreach(Action<T> action)
		{
			Foreach((item, i) => action(item));
		}

		public void Foreach(Action<T, int> action)
		{
			ForeachBreak((item, i) =>
			{
				action(item, i);
				return false;
			});
		}

		/// <summary>Stops when the callback returns true</summary>
		public void ForeachBreak(Func<T, int, bool> action)
		{
			for (int i = 0; i < count; i++)
			{
				if (items[i] != null && action(items[i], i))
				{
					return;
				}
			}
		}

		public void Sort(IComparer<T> comparer)
		{
			Array.Sort(items, 0, count, comparer);
		}

		/// <summary>The first item of type TSub</summary>
		public TSub TryGet<TSub>() where TSub : class, T
		{
			for (int i = 0; i < count; i++)
			{
				if (items[i] is TSub found)
				{
					return found;
				}
			}
			return null;
		}
	}
}
