/*
 * Exception type with no data or message of its own.
 */
using System;
using System.Security;

namespace VALRORIO
{
	public class FinishException : Exception
	{
		public FinishException ()
		{
		}
	}
}
