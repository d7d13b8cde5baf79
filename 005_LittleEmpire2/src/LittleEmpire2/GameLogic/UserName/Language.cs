namespace LittleEmpire2.GameLogic.UserName
{
    /// <summary>
    /// Plain data holder for one selectable language entry.
    /// </summary>
    public class Language
    {
        public string code;

        public string name;

        public string displayName;

        public string path;

        public Language()
        {
        }
    }
}
