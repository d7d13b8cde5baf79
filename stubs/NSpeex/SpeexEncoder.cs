// Stand-in for NSpeex's SpeexEncoder: no codec; a frame is stored as 16-bit little-endian PCM.
namespace NSpeex
{
	public class SpeexEncoder
	{
		// Samples in one frame: 20 ms at the 8 kHz of narrowband.
		public readonly int FrameSize = 160;

		public SpeexEncoder(BandMode mode)
		{
		}

		/// <summary>
		/// Writes inCount samples, two bytes each, and returns the bytes written, at most outCount.
		/// </summary>
		public int Encode(short[] inData, int inOffset, int inCount, byte[] outData, int outOffset, int outCount)
		{
			int n = System.Math.Min(inCount, outCount / 2);
			for (int i = 0; i < n; i++)
			{
				outData[outOffset + 2 * i] = (byte)inData[inOffset + i];
				outData[outOffset + 2 * i + 1] = (byte)(inData[inOffset + i] >> 8);
			}
			return n * 2;
		}
	}
}
