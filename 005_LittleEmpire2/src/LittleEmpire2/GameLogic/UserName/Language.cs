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
        // One entry of a name list (UserNameMgr): its id and its texts.
        public string StringId;
        public string SimplifiedCN;
        public string TraditionalCN;
        public string EN;

        public Language()
        {
        }
    }
}
