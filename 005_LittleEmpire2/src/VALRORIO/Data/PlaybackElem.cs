/*
 * Base for playback data that converts to and from jagged int arrays, plus static helpers that
 * flatten, split, concatenate, slice and append such arrays. GetData and SetData share a cursor
 * convention: SetData starts reading at index and advances it past every row it consumes.
 */
using System;
using System.Collections.Generic;

namespace VALRORIO.Data
{
	public abstract class PlaybackElem
	{
		public abstract int[][] GetData();

		public abstract void SetData(int[][] datas, ref int index, int version);

		protected PlaybackElem()
		{
		}

		/// <summary>
		/// Prefixes each row with its length, so [[4,5],[],[6]] becomes [2,4,5,0,1,6]; ToIntsInts
		/// reverses this.
		/// </summary>
		public static int[] ToInts(int[][] ints)
		{
			int count = 0;
			foreach (int[] elem in ints)
			{
				count += elem.Length + 1;
			}
			int[] result = new int[count];
			int idx = 0;
			foreach (int[] elem in ints)
			{
				result[idx++] = elem.Length;
				Array.Copy(elem, 0, result, idx, elem.Length);
				idx += elem.Length;
			}
			return result;
		}

		public static int[][] ToIntsInts(int[] ints)
		{
			List<int[]> list = new List<int[]>();
			int index = 0;
			while (index < ints.Length)
			{
				int len = ints[index++];
				// Rejects a negative length or one longer than what remains; for example, [3,1,2]
				// throws because only two values follow the 3.
				if (len < 0 || len > ints.Length - index)
				{
					throw new ArgumentException("element length out of range", "ints");
				}
				int[] elem = new int[len];
				Array.Copy(ints, index, elem, 0, len);
				list.Add(elem);
				index += len;
			}
			return list.ToArray();
		}

		/// <summary>
		/// Joins the row lists in order; Array.Copy on the outer arrays copies row references, so
		/// the rows themselves are shared with the input.
		/// </summary>
		public static int[][] CompactToIntsInts(int[][][] intsints)
		{
			int count = 0;
			foreach (int[][] elem in intsints)
			{
				count += elem.Length;
			}
			int[][] result = new int[count][];
			int idx = 0;
			foreach (int[][] elem in intsints)
			{
				Array.Copy(elem, 0, result, idx, elem.Length);
				idx += elem.Length;
			}
			return result;
		}

		/// <summary>
		/// Returns the rows from index to the end, or null when index is outside the array, which
		/// includes any index into an empty array.
		/// </summary>
		protected static int[][] SliceArray(int[][] array, int index)
		{
			if (index < 0 || index >= array.Length)
			{
				return null;
			}

			int count = array.Length - index;
			int[][] result = new int[count][];
			Array.Copy(array, index, result, 0, count);
			return result;
		}

		protected static int[][] AppendArray(int[][] array1, int[][] array2)
		{
			int[][] result = new int[array1.Length + array2.Length][];
			Array.Copy(array1, 0, result, 0, array1.Length);
			Array.Copy(array2, 0, result, array1.Length, array2.Length);
			return result;
		}

		/// <summary>
		/// Adds one row at the end instead of a list of rows.
		/// </summary>
		protected static int[][] AppendArray(int[][] array1, int[] array2)
		{
			int[][] result = new int[array1.Length + 1][];
			Array.Copy(array1, 0, result, 0, array1.Length);
			result[array1.Length] = array2;
			return result;
		}
	}
}
