// Stand-in for NSpeex's SpeexDecoder: no codec; reads back the 16-bit PCM that SpeexEncoder wrote.
namespace NSpeex
{
	public class SpeexDecoder
	{
		public SpeexDecoder(BandMode mode, bool enhanced)
		{
		}

		/// <summary>
		/// Returns the samples written to outData. lostFrame is ignored.
		/// </summary>
		public int Decode(byte[] inData, int inOffset, int inCount, short[] outData, int outOffset, bool lostFrame)
		{
			int n = inCount / 2;
			for (int i = 0; i < n; i++)
			{
				outData[outOffset + i] = (short)(inData[inOffset + 2 * i] | inData[inOffset + 2 * i + 1] << 8);
			}
			return n;
		}
	}
}
