using System;

namespace VALRORIO.Utils
{
	public static class BattleMath
	{
		public static float Length(float dx, float dy)
		{
			return (float)Math.Sqrt(dx * dx + dy * dy);
		}

		/// <summary>Bit for bit, so playback data keeps floats exact</summary>
		public static int FloatToIntBits(float value)
		{
			return BitConverter.SingleToInt32Bits(value);
		}

		public static float IntBitsToFloat(int bits)
		{
			return BitConverter.Int32BitsToSingle(bits);
		}
	}
}
