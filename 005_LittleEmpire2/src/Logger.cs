using System;
using LittleEmpire2.Base.Util.Logger;

/// <summary>
/// Hands every message on to OriginLogger: the coloured ones are plain messages, and the engine
/// object is not used. Break and DebugBreak do nothing.
/// </summary>
public static class Logger
{
	public static void Log(object message)
	{
		OriginLogger.LogMsg("" + message);
	}

	public static void LogRed(object message)
	{
		OriginLogger.LogMsg("" + message);
	}

	public static void LogYellow(object message)
	{
		OriginLogger.LogMsg("" + message);
	}

	public static void LogBlue(object message)
	{
		OriginLogger.LogMsg("" + message);
	}

	public static void LogGreen(object message)
	{
		OriginLogger.LogMsg("" + message);
	}
	public static void LogCyan(object message)
	{
		OriginLogger.LogMsg("" + message);
	}

	public static void Log(object message, UnityEngine.Object obj)
	{
		OriginLogger.LogMsg("" + message);
	}

	public static void LogWarning(object message)
	{
		OriginLogger.LogWarning("" + message);
	}

	public static void LogWarning(object message, UnityEngine.Object obj)
	{
		OriginLogger.LogWarning("" + message);
	}

	public static void LogError(object message)
	{
		OriginLogger.LogError("" + message);
	}

	public static void LogError(object message, UnityEngine.Object obj)
	{
		OriginLogger.LogError("" + message);
	}

	public static void Break()
	{
	}

	public static void DebugBreak()
	{
	}
}
