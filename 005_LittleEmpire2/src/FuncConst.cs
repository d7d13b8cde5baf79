/// <summary>
/// Values the client compares server data with.
/// </summary>
public static class FuncConst
{
    /// <summary>
    /// A server's status in the server list; -1 is maintenance, as DataSysLocalAccount reads it.
    /// </summary>
    public enum ServerStatus
    {
        MainternceId = -1,
        RecomendId = 0,
        NormalId = 1
    }
}
