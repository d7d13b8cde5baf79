using System;

/// <summary>
/// Every method has an empty body, so calls log nothing and never pause execution, though callers
/// still evaluate their arguments.
/// </summary>
public static class Logger
{
	public static void Log(object message)
	{
	}

	public static void LogRed(object message)
	{
	}

	public static void LogYellow(object message)
	{
	}

	public static void LogBlue(object message)
	{
	}

	public static void LogGreen(object message)
	{
	}
	public static void LogCyan(object message)
	{
	}

	public static void Log(object message, UnityEngine.Object obj)
	{
	}

	public static void LogWarning(object message)
	{
	}

	public static void LogWarning(object message, UnityEngine.Object obj)
	{
	}

	public static void LogError(object message)
	{
	}

	public static void LogError(object message, UnityEngine.Object obj)
	{
	}

	public static void Break()
	{
	}

	public static void DebugBreak()
	{
	}
}
