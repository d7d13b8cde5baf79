/*
 * Envelope written to disk: a version number plus the serialized bytes of the object at that
 * version.
 */
namespace LittleEmpire2.GameLogic.Storage
{
	public class VerData
	{
		private int m_version;
		private byte[] m_buffer;

		public VerData()
		{
			
		}

		public int Version
		{
			get { return m_version; }
			set { m_version = value; }
		}

		public byte[] Buffer
		{
			get { return m_buffer; }
			set { m_buffer = value; }
		}
	}
}
