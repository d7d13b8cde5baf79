namespace LittleEmpire2.Game.Config
{
    /// <summary>
    /// The type of a gem's configuration; GemListController's filters follow the same order.
    /// </summary>
    public enum GemType
    {
        Fight = 1,
        Energy = 2,
        Enhance = 3
    }
}
