using System;

namespace VALRORIO.Utils
{
	/// <summary>
	/// The battle's random numbers: a 48-bit linear congruential generator, so one seed always
	/// gives the same sequence and a replay repeats the battle.
	/// </summary>
	public class BattleRandom
	{
		private const long Multiplier = 0x5DEECE66DL;
		private const long Mask = (1L << 48) - 1;

		private long state;

		public BattleRandom()
		{
			SetRandomSeed(Environment.TickCount);
		}

		public void SetRandomSeed(int seed)
		{
			state = (seed ^ Multiplier) & Mask;
		}

		/// <summary>Draws a new seed from the sequence, switches to it and returns it</summary>
		public int ResetRandomSeed()
		{
			int seed = Next(31);
			SetRandomSeed(seed);
			return seed;
		}

		/// <summary>[0, 1)</summary>
		public double Random()
		{
			return (((long)Next(26) << 27) + Next(27)) / (double)(1L << 53);
		}

		/// <summary>[0, max)</summary>
		public float Random(float max)
		{
			return (float)(Random() * max);
		}

		/// <summary>[min, max)</summary>
		public float Random(float min, float max)
		{
			return min + Random(max - min);
		}

		/// <summary>[0, n)</summary>
		public int RandomInt(int n)
		{
			return (int)(Random() * n);
		}

		/// <summary>True with probability p</summary>
		public bool RandomBoolean(float p)
		{
			return Random() < p;
		}

		private int Next(int bits)
		{
			state = (state * Multiplier + 0xBL) & Mask;
			return (int)(state >> (48 - bits));
		}
	}
}
