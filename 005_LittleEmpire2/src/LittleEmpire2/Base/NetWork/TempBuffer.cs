/*
 * Holds a byte array and a separate length. Setting one does not change the other.
 */
using System;

namespace LittleEmpire2.Base.NetWork
{
	class TempBuffer
	{
		private byte[] buffer = null;
		private int length = 0;
		public TempBuffer ()
		{
		}

		public byte[] Buffer
		{
			get{ 
				return buffer; 
			}
			set{ 
				buffer = value; 
			}
		}

		public int Length
		{
			get{ 
				return length; 
			}
			set{ 
				length = value; 
			}
		}
	}
}
