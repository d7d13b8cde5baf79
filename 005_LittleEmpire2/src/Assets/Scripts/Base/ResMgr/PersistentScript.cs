namespace Assets.Scripts.Base.ResMgr
{
    /// <summary>
    /// A script that stays on a pooled object when it goes back to its pool; LogicSceneMgr only
    /// disables it there, and destroys every other script.
    /// </summary>
    public interface PersistentScript
    {
    }
}
