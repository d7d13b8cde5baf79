/*
 * Plain data holder with one integer value exposed as a read-write property.
 */
using System;

namespace LittleEmpire2.GameLogic.Storage
{
	public class TestModel
	{
		private Int32 m_value;
		
		public TestModel()
		{
		}

		public int Value
		{
			get { return m_value; }
			set { m_value = value; }
		}
	}
}
