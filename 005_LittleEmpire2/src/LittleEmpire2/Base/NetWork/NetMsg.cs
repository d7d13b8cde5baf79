/*
 * Pairs a TCP message id with its payload; a null payload becomes an empty array, so MsgData is
 * never null.
 */
namespace LittleEmpire2.Base.NetWork
{
	/// <summary>
	/// TCP Net message.
	/// </summary>
	public class NetMsg
	{
		private int m_iId;
		private byte[] m_Data;
		
		public NetMsg(int iId,byte[] data)
		{
			m_iId = iId;
			if (data == null)
			{
				m_Data = new byte[]{};
			}
			else
			{
				m_Data = data;
			}
		}

		public int MsgId
		{
			get
			{
				return m_iId;
			}
		}
		
		public byte[] MsgData
		{
			get{ return m_Data; }
		}
	}
}
